/*
 * Holds a static form location shared by every instance, and two private enums whose member values
 * follow declaration order.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SelroTro.Artykuly
{
   public partial class FmDodajEdytujArtykul : Form
   {
      private static Point _formLocation = new Point(-1, -1);

      /// <summary>
      /// Prefiks is 0 and Ilosc is 5, so reordering members changes each value.
      /// </summary>
      private enum KolumnySkladoweZestawu
      {
         Prefiks,
         Indeks,
         Nazwa,
         Cena_zakupu,
         Cena_zbytu,
         Ilosc
      }
      /// <summary>
      /// Likewise Magazyn is 0 and Cena_zakupu is 5 here.
      /// </summary>
      private enum KolumnyDaneMagazynowe
      {
         Magazyn,
         Stan_calkowity,
         Stan_rezerwacji,
         Stan_WZ,
         Zamowienia,
         Cena_zakupu
      }
   }
}
