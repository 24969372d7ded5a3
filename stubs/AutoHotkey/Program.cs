// Zastepnik (stand-in) programu AutoHotkey, ktory dziala tylko na Windows.
// Wywolywany jak przez AppInstaller: AutoHotkey.exe "downloads//<Aplikacja>.ahk" "<plik instalatora>".
// Nie interpretuje skryptu: wypisuje jedna linie ze skryptem i instalatorem (rozmiar w downloads/) i konczy z kodem 0.
using System;
using System.IO;

namespace MelteTix.Stubs
{
    static class Program
    {
        static void Main(string[] args)
        {
            var instalator = Path.Combine("downloads", args[1]);
            var rozmiar = File.Exists(instalator) ? new FileInfo(instalator).Length + " B" : "brak pliku";
            Console.WriteLine("AutoHotkey (zastepnik): skrypt " + args[0] + ", instalator " + args[1] + " (" + rozmiar + ")");
        }
    }
}
