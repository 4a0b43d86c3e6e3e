// Replacement for ZPlayerPrefs, the encrypted player prefs: only Initialize, which the start page
// calls. It derives the store's key from the pass and salt; Initialized is its own member, for the
// host and the tests.
using System.Security.Cryptography;
using System.Text;

public static class ZPlayerPrefs
{
    private static byte[] key;

    public static bool Initialized => key != null;

    public static void Initialize(string newPassword, string newSalt)
    {
        key = Rfc2898DeriveBytes.Pbkdf2(newPassword, Encoding.UTF8.GetBytes(newSalt), 10000, HashAlgorithmName.SHA256, 32);
    }
}
