using System.Collections.Generic;
using System.Linq;
using SelroTro.MotoDB.Dtos;
using SelroTro.Zwrotnica;

namespace SelroTro.ObiektyDanych
{
    /// <summary>
    /// Numery artykułu: kody kreskowe, numery dodatkowe według rodzaju, numery u dostawców; katalog Profi.
    /// </summary>
    public partial class CLArtykul
    {
        /// <summary>Katalog online Profi, wspólny dla wszystkich artykułów (tworzy go okno artykułu).</summary>
        public static ClProfiKatalog KatalogProfi { get; set; }

        public List<CLKodKreskowy> KodyKreskowe { get; private set; } = new List<CLKodKreskowy>();
        public Dictionary<RodzajNumeru, List<string>> DodatkoweNumery { get; private set; } = new Dictionary<RodzajNumeru, List<string>>();
        /// <summary>Numery u dostawców; null, dopóki nie wczyta ich ZaladujNumeryPowiazaneDostawca.</summary>
        public List<ArtykulNumerDostawcyDto> NumeryPowiazaneDostawca { get; private set; }

        void ZaladujNumery()
        {
            var zw = new ZWArtykul();
            foreach (string[] p in zw.ZwrocKodyKreskowe(Art_id).Select(r => r.Split('|')))
                KodyKreskowe.Add(new CLKodKreskowy(p[0], p[1], bool.Parse(p[2])));
            foreach (string[] p in zw.ZwrocDodatkoweNumery(Art_id).Select(r => r.Split('|')))
            {
                var rodzaj = (RodzajNumeru)System.Enum.Parse(typeof(RodzajNumeru), p[0]);
                if (!DodatkoweNumery.ContainsKey(rodzaj))
                    DodatkoweNumery[rodzaj] = new List<string>();
                DodatkoweNumery[rodzaj].Add(p[1]);
            }
        }

        public void ZaladujNumeryPowiazaneDostawca()
        {
            NumeryPowiazaneDostawca = new ZWArtykul().ZwrocNumeryPowiazaneDostawcy(Art_id).Select(r => r.Split('|'))
                .Select(p => new ArtykulNumerDostawcyDto(int.Parse(p[0]), p[1], p[2])).ToList();
        }

        /// <summary>Własne listy kopii artykułu zrodlo: numery jak u źródła, bez kodów kreskowych.</summary>
        public void KopiujListy(CLArtykul zrodlo)
        {
            KodyKreskowe = new List<CLKodKreskowy>();
            DodatkoweNumery = zrodlo.DodatkoweNumery.ToDictionary(n => n.Key, n => n.Value.ToList());
            NumeryPowiazaneDostawca = zrodlo.NumeryPowiazaneDostawca?.ToList();
            Magazyny = new Dictionary<int, CLDaneMagazynowe>();
        }
    }
}
