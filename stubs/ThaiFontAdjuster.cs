/*
 * Stand-in for ThaiFontAdjuster: glyph placement for a font renderer this project does not have,
 * so the text comes back as given.
 */
public static class ThaiFontAdjuster
{
    public static string Adjust(string text)
    {
        return text;
    }
}
