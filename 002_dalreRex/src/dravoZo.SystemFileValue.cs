public partial class dravoZo
{
    /// <summary>
    /// Keeps referring to the last reader opened here after the method returns.
    /// </summary>
    private System.IO.StreamReader systemFileReader;

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public string GetSystemSatirValue(string FileName, string VBaslik)
    {
        // The path is ProgramPath and FileName joined directly, with no separator added.
        System.IO.StreamReader reader = new System.IO.StreamReader(ProgramPath + FileName);
        systemFileReader = reader;
        try
        {
            while (!IsReaderAtEnd(systemFileReader))
            {
                string line = systemFileReader.ReadLine();
                // For "key=a=b", only "a" is returned; lines without '=' are skipped.
                string[] parts = line.Split(new char[] { '=' });
                if (parts.Length <= 1)
                {
                    continue;
                }
                if (StringsEqual(parts[0], VBaslik))
                {
                    // The first match wins; returning here skips CloseTextReader, but the finally
                    // block still runs.
                    return parts[1];
                }
            }
            CloseTextReader(systemFileReader);
        }
        finally
        {
            if (reader != null) DisposeObject(reader);
        }
        // Empty when no line matches.
        return "";
    }
}
