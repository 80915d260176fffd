using System;

namespace KeyingToolUtilities
{
    public static class RomanNumerals
    {
        public static int ParseRomanNumeral(string numeral)
        {
            numeral = numeral.ToUpper();
            char[] charArray = numeral.ToCharArray();
            int[] values = new int[numeral.Length];
            int number = 0;
            bool skipSubTraction = false;

            for (int i = (numeral.Length - 1); i >= 0; i--)
            {
                if (skipSubTraction)
                {
                    skipSubTraction = false;
                    continue;
                }

                values[i] = (int)Enum.Parse(typeof(RomanNumerals), charArray[i].ToString());

                if (values[i] % 5 == 0 && i > 0)
                {
                    string subTractionChar = charArray[i - 1].ToString() + charArray[i].ToString();
                    try
                    {
                        values[i] = (int)Enum.Parse(typeof (RomanNumerals), subTractionChar);
                        skipSubTraction = true;
                    }
                    catch (ArgumentException)
                    { // do nothing - cannot be subtracted
                    }
                }
            }

            for (int i = 0; i < numeral.Length; i++)
            {
                number += values[i];
            }
            return number;
        }

        public static string ConvertToRomanNumeral(int num)
        {
            string romanNumeral = "";

            romanNumeral = Enum.GetName(typeof(RomanNumerals), num);

            if (romanNumeral == null)
            {
                string[] nums = Enum.GetNames(typeof(RomanNumerals));
                int[] vals = (int[]) Enum.GetValues(typeof(RomanNumerals));

                for (int i = nums.Length - 1; i > 0; i--)
                {
                    int times = num / vals[i];
                    num -= times * vals[i];

                    for (int j = 0; j < times; j++)
                    {
                        romanNumeral += nums[i];
                    }
                }
            }
            return romanNumeral;
        }
    }
}
