/*
 * Converts a positive int to Roman numerals by greedy subtraction over descending values: 1994
 * gives M, CM, XC and IV, so MCMXCIV.
 */
using System;

namespace Fencing
{
    public static class RomanNumberConvertor
    {
        public static string ToRoman(this int number)
        {
            if (number > 3999999) throw new Exception("Very large number to convert!");
            // Zero and negatives give an empty string; from 4000 up, the thousands repeat as M.
            if (number < 1) return string.Empty;

            string rom = string.Empty;

            var symbols = new[]{"M","CM","D","CD","C","XC","L","XL","X","IX","V","IV","I" };
            var values = new[]{1000,900,500,400,100,90,50,40,10,9,5,4,1 };
            for (int i = 0; i < symbols.Length; i++)
            {
                while (number >= values[i])
                {
                    rom += symbols[i];
                    number -= values[i];
                }
            }

            return rom;
        }
    }
}
