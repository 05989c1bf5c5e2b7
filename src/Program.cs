/*
 * Renames each matching video in the current directory so that its four-digit part follows the
 * prefix and its two-digit part becomes a suffix.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;

class Program {
    static void Main(string[] args) {
        Console.WriteLine("Renaming files in " + Directory.GetCurrentDirectory());
        // The groups capture the prefix, the two digits, the four digits and the extension, and
        // matching ignores case.
        Regex rx = new Regex(@"^(GX|GH)([0-9]{2})([0-9]{4}).(mp4)$", RegexOptions.IgnoreCase);

        var files = Directory.GetFiles(Directory.GetCurrentDirectory());

        foreach (var f in files) {
            var fileName = Path.GetFileName(f);
            var match = rx.Match(fileName);
            if (match?.Success != true) {
                continue;
            }

            // For example, GX010123.mp4 becomes GX0123-01.mp4.
            var newName = $"{match.Groups[1].Value}{match.Groups[3].Value}-{match.Groups[2].Value}.{match.Groups[4].Value}";

            Console.WriteLine(fileName + " -> " + newName);
            // File.Move throws if the target name already exists.
            File.Move(f, Path.Combine(Path.GetDirectoryName(f), newName));
        }

        Console.WriteLine("Press any key to exit");
        Console.ReadKey();
    }
}
