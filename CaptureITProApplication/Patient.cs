/*
 * Maps a Patient XML element to a plain object for XmlSerializer: each property wraps a private
 * field and is bound to a child element of the same name. String properties stay null when their
 * element is absent. The reader form takes the ID, the names, the sex and the birth date from here
 * when it adds a patient to the database.
 */
using System;
using System.Xml.Serialization;

namespace CaptureITProApplication
{
    [XmlRoot(ElementName = "Patient")]
    public class Patient
    {
        private string _Degree;
        private string _FamilyName;
        private string _GivenName;
        private string _IDNumber;
        private string _MiddleName;
        private string _Prefix;
        private string _Suffix;
        private string _Sex;
        private DateTime _BirthdayAsDate;
        private Object _OtherPatientId;

        [XmlElement(ElementName = "Degree")]
        public string Degree
        {
            get { return _Degree; }
            set { _Degree = value; }
        }
        [XmlElement(ElementName = "FamilyName")]
        public string FamilyName
        {
            get { return _FamilyName; }
            set { _FamilyName = value; }
        }
        [XmlElement(ElementName = "GivenName")]
        public string GivenName
        {
            get { return _GivenName; }
            set { _GivenName = value; }
        }
        [XmlElement(ElementName = "IDNumber")]
        public string IDNumber
        {
            get { return _IDNumber; }
            set { _IDNumber = value; }
        }
        [XmlElement(ElementName = "MiddleName")]
        public string MiddleName
        {
            get { return _MiddleName; }
            set { _MiddleName = value; }
        }
        [XmlElement(ElementName = "Prefix")]
        public string Prefix
        {
            get { return _Prefix; }
            set { _Prefix = value; }
        }
        [XmlElement(ElementName = "Suffix")]
        public string Suffix
        {
            get { return _Suffix; }
            set { _Suffix = value; }
        }
        /// <summary>
        /// Free text here; the reader form keeps only its first letter, uppercased, and accepts
        /// just M, F or O.
        /// </summary>
        [XmlElement(ElementName = "Sex")]
        public string Sex
        {
            get { return _Sex; }
            set { _Sex = value; }
        }
        /// <summary>
        /// Not nullable: an absent element leaves DateTime.MinValue, which the reader form treats
        /// as an unknown birth date and age.
        /// </summary>
        [XmlElement(ElementName = "BirthdayAsDate")]
        public DateTime BirthdayAsDate
        {
            get { return _BirthdayAsDate; }
            set { _BirthdayAsDate = value; }
        }
        /// <summary>
        /// Typed as Object, so its runtime type depends on what the serializer builds from the
        /// element content; check the type before using it.
        /// </summary>
        [XmlElement(ElementName = "OtherPatientId")]
        public Object OtherPatientId
        {
            get { return _OtherPatientId; }
            set { _OtherPatientId = value; }
        }
    }
}
