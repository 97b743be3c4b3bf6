using System;
using System.Globalization;

public class NumberConverter
{
    // Built by the static initializer, so it is ready before any behaviour's OnEnable formats a
    // price.
    public static NumberConverter Instance = new NumberConverter();

    // One word per factor of 1,000 from a million up: million, billion, trillion, quadrillion,
    // quintillion, sextillion, septillion.
    string[] suffix = { "Mil", "Bil", "Tri", "q", "Q", "s", "S" };


    public string GetNumberIntoString(float number, bool decimalsBool, bool disableWordAbbreviations)
    {
        // Goes through the float's shortest text, so a float such as 2E+14f is grouped as
        // 200,000,000,000,000 rather than as the binary value it stands for.
        double value = double.Parse(number.ToString(CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
        return GetNumberIntoStringDouble(value, decimalsBool, disableWordAbbreviations);
    }

    // Under a million, or with the abbreviations disabled, the whole number is grouped by
    // thousands ("50,000"). From a million up it is shown with three decimals and its word,
    // for example 200,000,000,000,000 gives "200.000 Tri".
    public string GetNumberIntoStringDouble(double number, bool decimalsBool, bool disableWordAbbreviations)
    {
        if (disableWordAbbreviations || Math.Abs(number) < 1000000)
        {
            if (decimalsBool)
            {
                return number.ToString("#,###0.00", CultureInfo.InvariantCulture);
            }
            return number.ToString("#,###0", CultureInfo.InvariantCulture);
        }

        int tier = 0;
        double shown = number / 1000000;
        // Rounded before the check, so 999,999,999 shows as "1.000 Bil" rather than "1000.000 Mil".
        while (Math.Abs(Math.Round(shown, 3)) >= 1000 && tier < suffix.Length - 1)
        {
            shown = shown / 1000;
            tier++;
        }
        return shown.ToString("0.000", CultureInfo.InvariantCulture) + " " + suffix[tier];
    }
}
