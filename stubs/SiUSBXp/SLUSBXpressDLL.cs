// Stand-in (doublure) du pilote USBXpress de Silicon Labs (SiUSBXp.dll) et de la potence Newton
// qui est derrière : ni le pilote ni une potence ne sont disponibles ici. Cette classe simule une ou
// plusieurs potences derrière les mêmes appels que ceux de USB_DEVICE.cs (seul appelant, d'où sont
// lues toutes les dispositions d'octets ; nombres 16 bits gros-boutistes).
// Variables d'environnement :
//   SIUSBXP_DEVICES  nombre de potences (1 par défaut) ;
//   SIUSBXP_ADC      fichier texte d'échantillons, un par ligne, « adc » ou « adc;broche », rejoués
//                    en boucle, un par commande 0xFC (sans lui : charge constante 0 sur la broche 0) ;
//   SIUSBXP_MMC      fichier texte tenant lieu des statistiques de la carte MMC (carte présente
//                    s'il est donné, absente sinon ; la carte est gardée en mémoire, le fichier n'est
//                    jamais modifié).
// Les tests règlent la charge et la carte par Reinitialiser, DefinirEchantillons, DefinirCarte et
// LireCarte, sans passer par des fichiers.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace POTENCE_NEWTON
{
    public static class SLUSBXpressDLL
    {
        public const int ERROR_SUCCESS = 0x00;
        public const int ERROR_DEVICE_NOT_OPENED = 0x01; // poignée fermée ou inconnue
        public const int ERROR_INVALID_PARAMETER = 0x06;
        public const int ERROR_DEVICE_IN_USE = 0x0C; // potence déjà ouverte
        public const int ERROR_DEVICE_NOT_FOUND = 0xFF;

        public const uint RX_EMPTY = 0x00, RX_READY = 0x02; // état de la file de réception

        public static int Status;

        const string PRODUIT = "POTENCE NEWTON";

        static readonly object verrou = new object();
        static List<Potence> potences = new List<Potence>();
        static long prochainePoignee = 0x1000;

        static SLUSBXpressDLL() { Reinitialiser(); }

        class Potence
        {
            public byte[] sys = new byte[23], usr = new byte[16], prg = new byte[75];
            public Dictionary<int, byte> i2c = new Dictionary<int, byte>();
            public TimeSpan decalageHorloge = TimeSpan.Zero; // horloge = heure du PC + décalage
            public List<int[]> echantillons = new List<int[]>(); // { adc, broche }
            public int position;
            public byte[] carte; // null : pas de carte
            public bool bootloader;
            public IntPtr poignee = IntPtr.Zero; // Zero : fermée
            public Queue<byte> reception = new Queue<byte>();
            public ushort compteurPics;
            public bool enPic; public int picMax, picBroche; public DateTime picHeure; // pic en cours
            public byte[] dernierPic; // réponse 0xFB, null avant le premier pic

            public Potence(int index)
            {
                // Valeurs par défaut de USB_DEVICE.PARAMETERS_SYS, avec un numéro de série propre.
                Encoding.ASCII.GetBytes(("SIM" + (index + 1).ToString("D7")), 0, 10, sys, 0);
                Mettre16(sys, 10, 100); Mettre16(sys, 12, 2000); Mettre16(sys, 14, 2000); // gamme, sensibilité, facteur
                Mettre16(sys, 16, 0); Mettre16(sys, 18, 3); // tare, seuil
                sys[20] = 16; sys[21] = 2; sys[22] = unchecked((byte)-2);
                // PARAMETERS_USR : nom vide, tous les pics 1, bip 0x55, tare utilisateur 0.
                usr[12] = 0x01; usr[13] = 0x55;
                // PROGRAM_CHSG : nom et version vides, cinq broches BRCH_INF (nom vide, Fmin 0, Fmax 5, Fbeep 10).
                for (int i = 0; i < 5; i++) { Mettre16(prg, 27 + i * 11, 5); Mettre16(prg, 29 + i * 11, 10); }
            }

            public DateTime Horloge { get { return DateTime.Now + decalageHorloge; } }

            public int TareTotale { get { return Lire16(sys, 16) + (short)Lire16(usr, 14); } }
        }

        static void Mettre16(byte[] b, int i, int v) { b[i] = (byte)(v >> 8); b[i + 1] = (byte)v; }
        static int Lire16(byte[] b, int i) { return (b[i] << 8) | b[i + 1]; }

        // Horloge en 7 octets : s, min, h, -, jour, mois, année sur 2 chiffres.
        static byte[] OctetsHorloge(DateTime t)
        { return new byte[] { (byte)t.Second, (byte)t.Minute, (byte)t.Hour, 0, (byte)t.Day, (byte)t.Month, (byte)(t.Year - 2000) }; }

        // ---------------------------------------------------------------- API de test

        // Oublie toutes les potences (poignées invalidées) et relit les variables d'environnement.
        public static void Reinitialiser()
        {
            int n;
            if (!int.TryParse(Environment.GetEnvironmentVariable("SIUSBXP_DEVICES"), out n)) n = 1;
            Reinitialiser(n);
            lock (verrou)
            {
                string adc = Environment.GetEnvironmentVariable("SIUSBXP_ADC");
                string mmc = Environment.GetEnvironmentVariable("SIUSBXP_MMC");
                List<int[]> ech = string.IsNullOrEmpty(adc) ? new List<int[]>() : LireFichierEchantillons(adc);
                byte[] carte = string.IsNullOrEmpty(mmc) ? null : (File.Exists(mmc) ? File.ReadAllBytes(mmc) : new byte[0]);
                foreach (Potence p in potences)
                {
                    p.echantillons = new List<int[]>(ech);
                    p.carte = carte == null ? null : (byte[])carte.Clone();
                }
            }
        }

        // Oublie toutes les potences et en branche « nombre » neuves : blocs par défaut, charge 0 sur la
        // broche 0, pas de carte (variables d'environnement ignorées).
        public static void Reinitialiser(int nombre)
        {
            lock (verrou)
            {
                potences = new List<Potence>();
                for (int i = 0; i < Math.Max(0, nombre); i++) potences.Add(new Potence(i));
            }
        }

        // Échantillons (adc 0–65535, broche 0–255) rejoués en boucle, un par 0xFC ; vide : charge 0 sur la broche 0.
        public static void DefinirEchantillons(int potence, IEnumerable<(int adc, int broche)> echantillons)
        {
            List<int[]> l = new List<int[]>();
            foreach (var e in echantillons)
            {
                if (e.adc < 0 || e.adc > 0xFFFF) throw new ArgumentOutOfRangeException("adc", e.adc, "0 à 65535");
                if (e.broche < 0 || e.broche > 0xFF) throw new ArgumentOutOfRangeException("broche", e.broche, "0 à 255");
                l.Add(new[] { e.adc, e.broche });
            }
            lock (verrou) { Potence p = Trouver(potence); p.echantillons = l; p.position = 0; }
        }

        // Échantillons sur la broche 0.
        public static void DefinirEchantillons(int potence, params int[] adc) { DefinirEchantillons(potence, adc.Select(a => (a, 0))); }

        // Insère une carte dont les statistiques sont contenu (UTF-8) ; null retire la carte.
        public static void DefinirCarte(int potence, string contenu)
        {
            lock (verrou) Trouver(potence).carte = contenu == null ? null : Encoding.UTF8.GetBytes(contenu);
        }

        // Contenu de la carte (UTF-8), null s'il n'y a pas de carte.
        public static string LireCarte(int potence)
        {
            lock (verrou) { byte[] c = Trouver(potence).carte; return c == null ? null : Encoding.UTF8.GetString(c); }
        }

        static Potence Trouver(int potence)
        {
            if (potence < 0 || potence >= potences.Count) throw new ArgumentOutOfRangeException("potence");
            return potences[potence];
        }

        static List<int[]> LireFichierEchantillons(string chemin)
        {
            List<int[]> l = new List<int[]>();
            foreach (string ligne in File.ReadAllLines(chemin))
            {
                string[] c = ligne.Split(';');
                int adc, broche = 0;
                if (!int.TryParse(c[0].Trim(), out adc) || (c.Length > 1 && !int.TryParse(c[1].Trim(), out broche))) continue;
                l.Add(new[] { Math.Min(Math.Max(adc, 0), 0xFFFF), Math.Min(Math.Max(broche, 0), 0xFF) });
            }
            return l;
        }

        // ---------------------------------------------------------------- fonctions du pilote

        public static int SI_GetNumDevices(ref uint n)
        {
            lock (verrou) n = (uint)potences.Count;
            return ERROR_SUCCESS;
        }

        // Chaîne produit ("POTENCE NEWTON", suivie de "~" en mode bootloader), quel que soit flags.
        public static int SI_GetProductString(uint dev, StringBuilder s, uint flags)
        {
            lock (verrou)
            {
                if (dev >= potences.Count) return ERROR_DEVICE_NOT_FOUND;
                if (s == null) return ERROR_INVALID_PARAMETER;
                s.Clear().Append(PRODUIT);
                if (potences[(int)dev].bootloader) s.Append('~');
                return ERROR_SUCCESS;
            }
        }

        public static int SI_Open(uint dev, ref IntPtr handle)
        {
            lock (verrou)
            {
                if (dev >= potences.Count) return ERROR_DEVICE_NOT_FOUND;
                Potence p = potences[(int)dev];
                if (p.poignee != IntPtr.Zero) return ERROR_DEVICE_IN_USE;
                p.poignee = handle = new IntPtr(prochainePoignee++);
                p.reception.Clear();
                return ERROR_SUCCESS;
            }
        }

        public static int SI_Close(IntPtr h)
        {
            lock (verrou)
            {
                Potence p = Ouverte(h);
                if (p == null) return ERROR_DEVICE_NOT_OPENED;
                p.poignee = IntPtr.Zero;
                p.reception.Clear();
                return ERROR_SUCCESS;
            }
        }

        public static int SI_SetTimeouts(uint rd, uint wr) { return ERROR_SUCCESS; } // la potence simulée répond aussitôt

        // Comme le vrai pilote, ne vide la réception que si rx ≠ 0 : USB_DEVICE passe (0, 0), ce qui ne vide rien.
        public static int SI_FlushBuffers(IntPtr h, byte tx, byte rx)
        {
            lock (verrou)
            {
                Potence p = Ouverte(h);
                if (p == null) return ERROR_DEVICE_NOT_OPENED;
                if (rx != 0) p.reception.Clear();
                return ERROR_SUCCESS;
            }
        }

        public static int SI_CheckRXQueue(IntPtr h, ref uint n, ref uint status)
        {
            lock (verrou)
            {
                Potence p = Ouverte(h);
                if (p == null) return ERROR_DEVICE_NOT_OPENED;
                n = (uint)p.reception.Count;
                status = n > 0 ? RX_READY : RX_EMPTY;
                return ERROR_SUCCESS;
            }
        }

        // Donne jusqu'à n octets de la réponse en attente (0 si rien n'attend).
        public static int SI_Read(IntPtr h, byte[] buf, uint n, ref uint read, int overlapped)
        {
            lock (verrou)
            {
                read = 0;
                Potence p = Ouverte(h);
                if (p == null) return ERROR_DEVICE_NOT_OPENED;
                if (buf == null) return ERROR_INVALID_PARAMETER;
                while (read < n && read < buf.Length && p.reception.Count > 0) buf[read++] = p.reception.Dequeue();
                return ERROR_SUCCESS;
            }
        }

        // Une commande (premier octet) et ses données ; la potence ne répond qu'à la dernière commande
        // (une réponse non lue de la précédente est jetée).
        public static int SI_Write(IntPtr h, byte[] buf, uint n, ref uint written, int overlapped)
        {
            lock (verrou)
            {
                written = 0;
                Potence p = Ouverte(h);
                if (p == null) return ERROR_DEVICE_NOT_OPENED;
                if (buf == null) return ERROR_INVALID_PARAMETER;
                int lg = (int)Math.Min(n, (uint)buf.Length);
                written = (uint)lg;
                p.reception.Clear();
                if (lg > 0 && !p.bootloader) Executer(p, buf, lg);
                return ERROR_SUCCESS;
            }
        }

        static Potence Ouverte(IntPtr h) { return h == IntPtr.Zero ? null : potences.FirstOrDefault(p => p.poignee == h); }

        static void Repondre(Potence p, byte[] b) { foreach (byte x in b) p.reception.Enqueue(x); }

        static void Garder(byte[] bloc, byte[] buf, int lg) // une écriture trop courte est ignorée
        { if (lg >= bloc.Length + 1) Array.Copy(buf, 1, bloc, 0, bloc.Length); }

        // ---------------------------------------------------------------- la potence

        static void Executer(Potence p, byte[] buf, int lg)
        {
            switch (buf[0])
            {
                case 0xFF: Repondre(p, p.sys); break; // lire paramètres système
                case 0xFE: Repondre(p, p.usr); break; // lire paramètres utilisateur
                case 0xFD: Repondre(p, p.prg); break; // lire programme
                case 0xDF: Garder(p.sys, buf, lg); break; // écrire paramètres système
                case 0xDE: Garder(p.usr, buf, lg); break; // écrire paramètres utilisateur
                case 0xDD: Garder(p.prg, buf, lg); break; // écrire programme
                case 0xFC: Repondre(p, Etat(p)); break; // état
                case 0xFB: if (p.dernierPic != null) Repondre(p, p.dernierPic); break; // dernier pic
                case 0xBF: Repondre(p, OctetsHorloge(p.Horloge)); break; // lire RTC
                case 0xBE: // régler RTC (une date impossible est ignorée)
                    try { if (lg >= 8) p.decalageHorloge = new DateTime(2000 + buf[7], buf[6], buf[5], buf[3], buf[2], buf[1]) - DateTime.Now; }
                    catch (ArgumentOutOfRangeException) { }
                    break;
                case 0xAF: // lire registre i2c
                    byte d; if (lg >= 3) { p.i2c.TryGetValue((buf[1] << 8) | buf[2], out d); Repondre(p, new[] { d }); } break;
                case 0xAE: if (lg >= 4) p.i2c[(buf[1] << 8) | buf[2]] = buf[3]; break; // écrire registre i2c
                case 0xCD: if (p.carte != null) Repondre(p, p.carte); break; // statistiques de la carte
                case 0xCB: if (p.carte != null) p.carte = new byte[0]; break; // effacer la carte
                case 0x66: p.bootloader = true; p.poignee = IntPtr.Zero; break; // bootloader : la potence se réénumère
                default: break; // 0xEF, 0xEE, 0xED, 0xCC, 0xCE… acceptées, sans réponse
            }
        }

        // Prend l'échantillon suivant, compte les pics, et répond l'état en 8 octets.
        static byte[] Etat(Potence p)
        {
            int adc = 0, broche = 0;
            if (p.echantillons.Count > 0)
            {
                int[] e = p.echantillons[p.position];
                p.position = (p.position + 1) % p.echantillons.Count;
                adc = e[0]; broche = e[1];
            }
            // Pic : la charge a dépassé le seuil au-dessus de tare système + tare utilisateur, puis est retombée ;
            // il est compté au retour sous ce niveau, avec le maximum atteint.
            if (adc - p.TareTotale > Lire16(p.sys, 18))
            {
                if (!p.enPic || adc > p.picMax) { p.picMax = adc; p.picBroche = broche; p.picHeure = p.Horloge; }
                p.enPic = true;
            }
            else if (p.enPic)
            {
                p.enPic = false;
                p.compteurPics++;
                p.dernierPic = new byte[] { (byte)p.picBroche, (byte)(p.picMax >> 8), (byte)p.picMax }.Concat(OctetsHorloge(p.picHeure)).ToArray();
            }
            // carte, broche, force, compteur de pics, pile de la RTC bonne (1), oscillateur en marche (1)
            return new byte[] { (byte)(p.carte != null ? 1 : 0), (byte)broche, (byte)(adc >> 8), (byte)adc,
                                (byte)(p.compteurPics >> 8), (byte)p.compteurPics, 1, 1 };
        }
    }
}
