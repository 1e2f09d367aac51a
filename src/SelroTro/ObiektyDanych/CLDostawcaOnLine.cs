using System.Linq;
using SelroTro.Zwrotnica;

namespace SelroTro.ObiektyDanych
{
    /// <summary>
    /// Dostawca online z numerami klienta firmy u niego (Fiks, Motonet).
    /// </summary>
    public class CLDostawcaOnLine
    {
        public CLDostawcaOnLineNumery Numery { get; private set; }

        /// <summary>Dostawca MPF (katalog Profi) filii filiaId, -1: całej firmy; null gdy go nie ma.</summary>
        public static CLDostawcaOnLine ZwrocDostawceMPF(int filiaId)
        {
            string[] rekordy = new ZWIntegrations().ZwrocNumeryDostawcyOnLine("MPF", filiaId);
            return rekordy.Length == 0 ? null : new CLDostawcaOnLine { Numery = new CLDostawcaOnLineNumery(rekordy) };
        }
    }

    /// <summary>Numery klienta u dostawcy online, po kolei.</summary>
    public class CLDostawcaOnLineNumery
    {
        readonly string[][] numery;

        /// <summary>Rekordy fiks|motonet.</summary>
        internal CLDostawcaOnLineNumery(string[] rekordy)
        {
            numery = rekordy.Select(r => r.Split('|')).ToArray();
        }

        public string ZwrocFiks(int i)
        {
            return numery[i][0];
        }

        public string ZwrocMotonet(int i)
        {
            return numery[i][1];
        }
    }
}
