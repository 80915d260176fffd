/*
 * Checks that SecurityHelper's encryption round-trips a string with a non-ASCII character, and
 * that DecryptString returns null rather than throwing on damaged or non-Base64 input.
 */
using KeyingToolUtilities;
using Xunit;

public class SecurityHelperTests
{
    [Fact]
    public void EncryptedStringDecryptsToTheInput()
    {
        string secret = "pässword-123";

        string stored = SecurityHelper.EncryptString(secret);

        Assert.NotEqual(secret, stored);
        Assert.Equal(secret, SecurityHelper.DecryptString(stored));
    }

    [Fact]
    public void DamagedDataDecryptsToNull()
    {
        string stored = SecurityHelper.EncryptString("secret");
        // The last eight characters are replaced by valid Base64, so the string still decodes and
        // the failure happens during decryption.
        string damaged = stored.Substring(0, stored.Length - 8) + "AAAAAAA=";

        Assert.Null(SecurityHelper.DecryptString(damaged));
        Assert.Null(SecurityHelper.DecryptString("not base64!"));
    }
}
