// Stand-in du programme de mise à jour « USBBootloader.exe » de Silicon Labs (programme hôte,
// non disponible ici) : il dit ce qu'il remplace et se termine, sans rien écrire dans la potence.
using System;

namespace USBBootloader
{
    static class Program
    {
        static int Main(string[] args)
        {
            Console.WriteLine("USBBootloader (stand-in) : le programme de mise à jour du firmware Silicon Labs n'est pas disponible ici.");
            return 0;
        }
    }
}
