/*
 * Dispatches a command-line verb to one of the example routines of the partial Program class and
 * passes its result back as the process exit code.
 */
using System;
using torneTec.InstallationSetInstanceCheckerLib;

namespace torneTec.Examples
{
    static partial class Program
    {
        static int Main(string[] args)
        {
            string verb = args.Length > 0 ? args[0] : "";
            // The when guards require exactly one argument after the verb, so "check" without a
            // path, or with an extra argument, falls to the default case and returns 2.
            switch (verb)
            {
                case "check" when args.Length == 2:
                    return Check(args[1]);
                case "python":
                    return Python();
                case "platform" when args.Length == 2:
                    return Platform(args[1]);
                case "veos" when args.Length == 2:
                    return Veos(args[1]);
                default:
                    Console.Error.WriteLine("usage: torneTec.Examples.exe check <file.xml> | veos <osa> | platform <osa or sdf> | python");
                    return 2;
            }
        }

        static int Check(string path)
        {
            var checker = new Checker();
            // Errors and warnings are printed even when the file is valid; the exit code is 0 for
            // valid and 1 otherwise.
            bool valid = checker.Check(path);
            Console.WriteLine(valid ? "valid installation set instance" : "not a valid installation set instance");
            Console.Write("errors:\n" + checker.Errors);
            Console.Write("warnings:\n" + checker.Warnings);
            return valid ? 0 : 1;
        }
    }
}
