// Stand-in for the SoftwareKey licensing client library (a licence service that can't be had here):
// the types LicenseUtil names, with no members. Nothing here grants a licence.
namespace com.softwarekey.Client.Utils
{
    public class AuthorEncryptionKey
    {
    }
}

namespace com.softwarekey.Client.Licensing
{
    public class LicenseAlias
    {
    }

    public class SystemIdentifierAlgorithm
    {
    }
}
