/*
 * Base form for package modules. It holds the module's description (name, version, type, code,
 * shortcut, icon) and a message-text object. It also offers an icon table that is built lazily
 * from this form type's resources and is shared by every instance.
 */
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Resources;
using System.Windows.Forms;
using SelroTro.Ogolne;

namespace SelroTro.ModulBazowy
{
    /// <summary>
    /// Formatka bazowa modułów pakietu: opis modułu dla menu pakietu i teksty komunikatów.
    /// </summary>
    public class FmModulBazowy : Form
    {
        /// <summary>
        /// Static, so the first ListaIkon read fills the table and later reads on any module form
        /// return the same dictionary.
        /// </summary>
        static Dictionary<string, Image> listaIkon;

        public string Nazwa { get; set; }
        public string Opis { get; set; }
        public string Wersja { get; set; }
        public bool Instalacja { get; set; }
        public string TypModulu { get; set; }
        public string Kod { get; set; }
        public Keys SkrotKlawiszowy { get; set; }
        public Image Ikona { get; set; }
        public CLKomunikaty Teksty { get; } = new CLKomunikaty();

        /// <summary>Ikony modułów według nazwy modułu (FmModulBazowy.resx).</summary>
        public Dictionary<string, Image> ListaIkon
        {
            get
            {
                if (listaIkon == null)
                {
                    listaIkon = new Dictionary<string, Image>();
                    // Reads the invariant-culture resource set, creating it if needed and falling
                    // back to parent cultures. Every entry is cast to Image, so the resource file
                    // must hold only images, keyed by module name.
                    var zasoby = new ResourceManager(typeof(FmModulBazowy)).GetResourceSet(CultureInfo.InvariantCulture, true, true);
                    foreach (DictionaryEntry wpis in zasoby)
                        listaIkon[(string)wpis.Key] = (Image)wpis.Value;
                }
                return listaIkon;
            }
        }
    }
}
