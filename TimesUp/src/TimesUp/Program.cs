/*
 * Runs Entry.EntryPoint with the command-line arguments on an STA thread.
 */
using System;

namespace TimesUp
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Entry.EntryPoint(args);
        }
    }
}
