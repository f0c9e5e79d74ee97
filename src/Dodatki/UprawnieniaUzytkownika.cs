/*
 * An XPO record of one permission, tied to one Uzytkownik through the
 * "Uzytkownik-UprawnieniaUzytkownikow" association. Its name is what a rights check asks for, such
 * as "Widok.5" for a view in Uzytkownik.UprawnienieNaWidok.
 */
using DevExpress.Xpo;

namespace Allemex.Dodatki
{
    /// <summary>
    /// One stored permission of an account: its name, module, description and value (WartoscInt,
    /// 1 = granted, or a rights mask; WartoscString for text values).
    /// </summary>
    public class UprawnieniaUzytkownika : XPLiteObject
    {
        int fId;
        string fNazwa;
        string fModul;
        string fOpis;
        int fWartoscInt;
        string fWartoscString;
        Uzytkownik fUzytkownik;

        public UprawnieniaUzytkownika() : base() { }
        public UprawnieniaUzytkownika(Session session) : base(session) { }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue(nameof(Id), ref fId, value); }
        }

        [Size(255)]
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue(nameof(Nazwa), ref fNazwa, value); }
        }

        [Size(255)]
        public string Modul
        {
            get { return fModul; }
            set { SetPropertyValue(nameof(Modul), ref fModul, value); }
        }

        /// <summary>
        /// Unlimited size lets the description run past the 255 characters of the name and module
        /// columns.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        public string Opis
        {
            get { return fOpis; }
            set { SetPropertyValue(nameof(Opis), ref fOpis, value); }
        }

        /// <summary>
        /// As a mask it passes UprawnienieNaItem only when all the required bits are set. For
        /// example, 6 meets requirement 2 (6 &amp; 2 = 2) but not 3 (6 &amp; 3 = 2). An
        /// Administrator account passes without this check.
        /// </summary>
        public int WartoscInt
        {
            get { return fWartoscInt; }
            set { SetPropertyValue(nameof(WartoscInt), ref fWartoscInt, value); }
        }

        [Size(SizeAttribute.Unlimited)]
        public string WartoscString
        {
            get { return fWartoscString; }
            set { SetPropertyValue(nameof(WartoscString), ref fWartoscString, value); }
        }

        /// <summary>
        /// XPO pairs the two ends of an association by this name, so it has to stay the same on
        /// both sides.
        /// </summary>
        [Association("Uzytkownik-UprawnieniaUzytkownikow")]
        public Uzytkownik Uzytkownik
        {
            get { return fUzytkownik; }
            set { SetPropertyValue(nameof(Uzytkownik), ref fUzytkownik, value); }
        }
    }
}
