using System;
using System.Globalization;

namespace InterfacePotence
{
    /// <summary>
    /// Une ligne de statistiques lue sur la carte de la potence :
    /// date; heure; programme; version; broche N°; aiguille; Fmin; force mesurée; Fmax; beep; potence; utilisateur; PC
    /// </summary>
    public class STAT_DATA
    {
        public int Broche_no;
        public double Force_mes;

        /// <summary>
        /// Only fields 4 and 7 are kept. A comma decimal is accepted, so 12,5 reads as 12.5. Fewer
        /// than eight fields throws.
        /// </summary>
        public STAT_DATA(string[] fields)
        {
            Broche_no = Convert.ToInt32(fields[4].Trim(), CultureInfo.InvariantCulture);
            Force_mes = Convert.ToDouble(fields[7].Trim().Replace(',', '.'), CultureInfo.InvariantCulture);
        }
    }
}
