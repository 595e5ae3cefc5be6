// Stand-in for CMD.exe as AM_Setup's Page4 runs it, "/C <SourceDir>Prg\<name>.bat". The .bat files do not
// ship. Del.bat's work ("delete the AM Folder if there") is done: the folder C:\Contoso Apps under the
// working folder is deleted. Every other command (Ocx64/Ocx32.bat: ActiveX registration, which Mono
// has not) is not done, and the exit code says so.
using System;
using System.IO;

static class Cmd
{
    static int Main(string[] args)
    {
        string line = string.Join(" ", args);
        if (line.EndsWith("Del.bat", StringComparison.OrdinalIgnoreCase))
        {
            if (Directory.Exists("C:\\Contoso Apps"))
                Directory.Delete("C:\\Contoso Apps", true);
            return 0;
        }
        Console.Error.WriteLine("CMD stand-in: not done here: " + line);
        return 1;
    }
}
