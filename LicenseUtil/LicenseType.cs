namespace LicenseUtil
{
    /// <summary>
    /// The kinds of licence LicenseUtility reports. The most restrictive comes first, so
    /// default(LicenseType), which an unlicensed check gives, grants nothing more.
    /// </summary>
    public enum LicenseType
    {
        Freeware = 0,
        QuaritiaOEM
    }
}
