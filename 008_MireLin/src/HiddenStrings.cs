namespace gF0d2NqePwxguOkjqm
{
    /// <summary>
    /// Stands in for the string decoder of the obfuscator this folder was built with; the decoder
    /// and its data are absent, and the hidden strings are not decoded. Each index gives the
    /// placeholder "[string N]", the same on every call, so a string compared with itself (the
    /// no-camera entry) still matches. No job depends on the hidden text.
    /// </summary>
    internal static class mfwYCMxxD6rpjhscxg
    {
        internal static string PTqQeFi3t(int index)
        {
            return "[string " + index + "]";
        }
    }
}
