namespace SelroTro.Zwrotnica
{
    /// <summary>
    /// Katalogi zdjęć przypisane prefiksom artykułów (menadżer zdjęć, zdjęcie na liście artykułów).
    /// </summary>
    public partial class ZWArtykul
    {
        /// <summary>Rekordy prefiks|ścieżka w kolejności zapisu, null gdy nie ma żadnego.</summary>
        public string[] ZwrocSciezkiZdjecDoPrefiksow()
        {
            var rekordy = ZWBaza.Rekordy("SELECT prefiks, sciezka FROM zdjecia_prefiksy ORDER BY id");
            return rekordy.Length == 0 ? null : rekordy;
        }

        /// <summary>Zastępuje prefiksy katalogu podanymi (jedną transakcją).</summary>
        public void ZapiszPrefiksyZdjec(string sciezka, string[] prefiksy)
        {
            ZWBaza.Wykonaj("DELETE FROM zdjecia_prefiksy WHERE sciezka = @p0; " +
                "INSERT INTO zdjecia_prefiksy (prefiks, sciezka) SELECT unnest(@p1::text[]), @p0", sciezka, prefiksy);
        }
    }
}
