/*
 * Tests Validator's dictionary lookups, wildcard matches and suggestions over a small XML word
 * list, the same list stored AES-encrypted, its date, year and age checks and its list-order
 * checks, and the RomanNumerals conversions. Each dictionary is a file named after the dictionary
 * in a fresh temp folder, which DictionaryPath points to. The order checks need a default culture
 * in the registry, which EnsureDefaultCulture writes if none is there.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using KeyingToolUtilities;
using Microsoft.Win32;
using Xunit;

public class ValidatorTests
{
    /// <summary>
    /// "Smith" and "Smyth" differ in one letter, so a one-character wildcard matches both; the
    /// version attribute is what GetDictionaryVersion returns.
    /// </summary>
    const string Words = "<Dictionary version=\"3\"><W>Smith</W><W>Smyth</W><W>Jones</W><W>Johnson</W></Dictionary>";

    static Validator ValidatorOver(string dictionaryName, byte[] fileBytes)
    {
        // A new folder for each validator, so tests never read each other's dictionaries.
        string dir = Path.Combine(Path.GetTempPath(), "kt-dict-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        File.WriteAllBytes(Path.Combine(dir, dictionaryName + ".xml"), fileBytes);
        return new Validator { DictionaryPath = dir };
    }

    // The order comparers read their culture where the installer puts it.
    static void EnsureDefaultCulture()
    {
        using (RegistryKey key = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\TaldaTor\ValidationCOM"))
        {
            // Written only when missing, so a value already installed is kept.
            if (key.GetValue("DefaultCulture") == null)
            {
                key.SetValue("DefaultCulture", "en-US");
            }
        }
    }

    [Fact]
    public void AuthorityFileGivesMatchesAndSuggestions()
    {
        Validator v = ValidatorOver("Surnames", Encoding.UTF8.GetBytes(Words));

        // Lookup ignores case: "smith" finds "Smith".
        Assert.True(v.IsInDictionary("smith", "Surnames"));
        Assert.False(v.IsInDictionary("Brown", "Surnames"));
        Assert.Equal("3", v.GetDictionaryVersion("Surnames"));

        int found;
        // "?" stands for one character, so both spellings match; the matches are joined by "\n"
        // and found holds their count.
        Assert.Equal("Smith\nSmyth", v.FindMatch("Sm?th", "Surnames", 10, true, false, out found));
        Assert.Equal(2, found);
        // With a limit of 1, only one word comes back for "jo", in capitals with these flag
        // values.
        Assert.Equal("JONES", v.FindMatch("jo", "Surnames", 1, false, true, out found));

        // Suggestions for the misspelled "Smiht" come back as a string that starts with ";" and
        // separates the words with ";".
        Assert.Equal(";Smith;Smyth", v.GetDictionarySuggestions("Smiht", "Surnames", 5, 3, true));
    }

    [Fact]
    public void EncryptedAuthorityOpensWithTheSecurityKeyAndIV()
    {
        // As at sign-in: the key and IV come from the server and are kept by Security.
        using (var aes = new RijndaelManaged { BlockSize = 128, Padding = PaddingMode.PKCS7 })
        {
            // A random key and IV for each run; Security.Key and Security.IV hold them, as they do
            // after sign-in.
            aes.GenerateKey();
            aes.GenerateIV();
            Security.Key = aes.Key;
            Security.IV = aes.IV;
            byte[] plain = Encoding.UTF8.GetBytes(Words);
            // The dictionary file holds only the ciphertext of the same XML word list.
            byte[] cipher = aes.CreateEncryptor().TransformFinalBlock(plain, 0, plain.Length);

            Validator v = ValidatorOver("Secret", cipher);
            v.PrivateKey = Security.Key;
            v.CryptoInitVector = Security.IV;

            Assert.True(v.IsInDictionary("Johnson", "Secret"));
        }
    }

    [Fact]
    public void DatesAndAges()
    {
        var v = new Validator();

        // 2020 is a leap year, so 02/29 is valid; 2021 is not.
        Assert.True(v.IsValidDate("02/29/2020", "en-US", "MM/dd/yyyy"));
        Assert.False(v.IsValidDate("02/29/2021", "en-US", "MM/dd/yyyy"));
        Assert.True(v.IsValidYear("1872", "yyyy"));
        Assert.False(v.IsValidYear("18x2", "yyyy"));
        Assert.True(v.IsDateBetween("5/1/1900", "1/1/1900", "12/31/1900"));
        Assert.False(v.IsDateBetween("5/1/1901", "1/1/1900", "12/31/1900"));
        // With the bounds swapped, the range runs from 12/31 back to 1/1 and contains no date, so
        // the check fails.
        Assert.False(v.IsDateBetween("5/1/1900", "12/31/1900", "1/1/1900"));

        Assert.True(v.IsValidAge("1 3/4", "en-US"));
        Assert.True(v.IsValidAge("6 wks", "en-US"));
        // A fraction on its own, "7/4", is refused, while a whole number with a fraction, "1 3/4",
        // passes.
        Assert.False(v.IsValidAge("7/4", "en-US"));
        Assert.False(v.IsValidAge("120", "en-US"));
        // The same kind of value that passes under en-US fails under de-DE, so age checks depend
        // on the culture.
        Assert.False(v.IsValidAge("12", "de-DE"));
        Assert.True(v.IsAgeLess("18m", "2", "en-US"));
        Assert.True(v.IsValidParentChildAge("25", "12", "en-US"));
        // 25 and 12 pass but 25 and 13 fail: a parent needs to be at least 13 years older than the
        // child.
        Assert.False(v.IsValidParentChildAge("25", "13", "en-US"));

        // A null age throws NullParameterException, and its message names the parameter sAge.
        var ex = Assert.Throws<NullParameterException>(() => v.IsValidAge(null, "en-US"));
        Assert.Contains("sAge", ex.Message);
    }

    [Fact]
    public void ListsInOrderWithAndWithoutGaps()
    {
        EnsureDefaultCulture();
        var v = new Validator();

        // Items are separated by "|"; with 0 and 0 only the order is checked.
        Assert.True(v.IsInOrder("1|5|9", "NUMERIC", 0, 0));
        Assert.False(v.IsInOrder("1|9|5", "NUMERIC", 0, 0));
        // With bounds 1 and 10, each step must fall within that range: 1→5 is 4 and 5→15 is 10, so
        // the list passes, but 5→16 is 11 and fails.
        Assert.True(v.IsInOrder("1|5|15", "NUMERIC", 1, 10));
        Assert.False(v.IsInOrder("1|5|16", "NUMERIC", 1, 10));
        // With bounds 1 and 2, going from 1850 to 1852 passes and going from 1850 to 1853 fails.
        Assert.True(v.IsInOrder("1/1/1850|3/1/1852", "DATE", 1, 2));
        Assert.False(v.IsInOrder("1/1/1850|3/1/1853", "DATE", 1, 2));
        Assert.False(v.IsInOrder("3/1/1852|1/1/1850", "DATE", 0, 0));
        // ALPHA ignores case, so the lower-case "baker" sorts between "Adams" and "Clark".
        Assert.True(v.IsInOrder("Adams|baker|Clark", "ALPHA", 0, 0));
        Assert.False(v.IsInOrder("Clark|Adams", "ALPHA", 0, 0));

        // An item that cannot be converted throws ArgumentException with this fixed message; an
        // unknown type name appears in its message.
        var bad = Assert.Throws<ArgumentException>(() => v.IsInOrder("1|x", "NUMERIC", 0, 0));
        Assert.Equal("The value could not be converted for comparison.", bad.Message);
        var unknown = Assert.Throws<ArgumentException>(() => v.IsInOrder("1|2", "ROMAN", 0, 0));
        Assert.Contains("ROMAN", unknown.Message);
    }

    [Fact]
    public void RomanNumeralsParseAndWrite()
    {
        // Parsing ignores case, and subtractive pairs such as CM, XC and IV count as 900, 90 and
        // 4.
        Assert.Equal(1994, RomanNumerals.ParseRomanNumeral("mcmxciv"));
        Assert.Equal(9, RomanNumerals.ParseRomanNumeral("IX"));
        Assert.Equal("XLVIII", RomanNumerals.ConvertToRomanNumeral(48));
        Assert.Equal("III", RomanNumerals.ConvertToRomanNumeral(3));
        // Parsing "IX" gives 9, and converting 9 + 1 = 10 back gives "X".
        Assert.Equal("X", RomanNumerals.ConvertToRomanNumeral(RomanNumerals.ParseRomanNumeral("IX") + 1));
        // Q is not a numeral, so parsing throws ArgumentException.
        Assert.Throws<ArgumentException>(() => RomanNumerals.ParseRomanNumeral("XQ"));
    }
}
