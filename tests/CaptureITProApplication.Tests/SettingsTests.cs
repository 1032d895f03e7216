/*
 * Tests reading and writing named configuration settings on a main window that is built but not
 * shown. A value is saved, Settings.Default is reloaded from storage, and the value is read again,
 * showing it was persisted. Different setting names can lead to one stored value, and a typed
 * setting refuses text it cannot parse. The last test checks the licence type the window reports
 * when no licence is present.
 */
using CaptureITProApplication.Properties;
using LicenseUtil;
using Xunit;

namespace CaptureITProApplication.Tests
{
    public class SettingsTests
    {
        private readonly MainRibbonForm mainForm = new MainRibbonForm();

        [Fact]
        public void SavedSettingIsReadBackAfterReload()
        {
            string dataPath = mainForm.ReadSettingFromConfigFile(ConfigSettingName.StoragePath);
            Assert.True(mainForm.SaveSettingToConfigFile(ConfigSettingName.HospitalName, "St. Test Hospital"));
            // Reload drops values held in memory, so the read that follows sees only what the save
            // stored.
            Settings.Default.Reload();
            Assert.Equal("St. Test Hospital", mainForm.ReadSettingFromConfigFile(ConfigSettingName.HospitalName));
            // the values not saved keep theirs
            Assert.Equal(dataPath, mainForm.ReadSettingFromConfigFile(ConfigSettingName.StoragePath));
        }

        [Fact]
        public void JoinedNameMeetsItsSetting()
        {
            Assert.True(mainForm.SaveSettingToConfigFile(ConfigSettingName.ReportHospitalAddress, "1 Test Road"));
            Settings.Default.Reload();
            // The value saved under ReportHospitalAddress comes back under HospitalAddress and
            // HospAddress as well, so these names reach one stored setting.
            Assert.Equal("1 Test Road", mainForm.ReadSettingFromConfigFile(ConfigSettingName.HospitalAddress));
            Assert.Equal("1 Test Road", mainForm.ReadSettingFromConfigFile(ConfigSettingName.HospAddress));
        }

        [Fact]
        public void RenamedSettingIsTypedAndRefusesWhatItCannotHold()
        {
            Assert.True(mainForm.SaveSettingToConfigFile(ConfigSettingName.ScoringType, "1"));
            // ScoringType is stored as a number, so "Swede" cannot be parsed; the save returns
            // false and the 1 saved before stays.
            Assert.False(mainForm.SaveSettingToConfigFile(ConfigSettingName.ScoringType, "Swede"));
            Settings.Default.Reload();
            Assert.Equal(1, Settings.Default.ScoreType);
            Assert.Equal("1", mainForm.ReadSettingFromConfigFile(ConfigSettingName.ColposcopyScoreType));
        }

        [Fact]
        public void NoLicenceGivesTheMostRestrictiveType()
        {
            Assert.Equal(LicenseType.Freeware, mainForm.GetAvailableLicense());
        }
    }
}
