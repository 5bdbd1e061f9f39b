using System;

namespace App.Selection
{
    /// <summary>
    /// Reads values from the text of a key=value file, one setting a line.
    /// </summary>
    internal static class KeyValueFile
    {
        /// <summary>
        /// The integer value of key, or dflt when the key is absent or its value is not a number.
        /// </summary>
        internal static int ReadInt(string text, string key, int dflt)
        {
            foreach (string line in text.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int equals = line.IndexOf('=');
                int value;
                if (equals > 0 && line.Substring(0, equals).Trim() == key && int.TryParse(line.Substring(equals + 1).Trim(), out value))
                    return value;
            }
            return dflt;
        }
    }
}
