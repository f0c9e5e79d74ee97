using System;
using DevExpress.Xpo;

namespace Allemex.Dodatki
{
    /// <summary>
    /// A BDO registry token of an account, one per place of business (MiejsceDzialalnosci).
    /// </summary>
    public class Uzytkownik_TokenBDO : XPLiteObject
    {
        int fId;
        string fMiejsceDzialalnosci;
        string fNazwaMiejsca;
        string fToken;
        DateTime fTimeStampTokenu;
        Uzytkownik fUzytkownik;

        public Uzytkownik_TokenBDO() : base() { }
        public Uzytkownik_TokenBDO(Session session) : base(session) { }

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
        public string MiejsceDzialalnosci
        {
            get { return fMiejsceDzialalnosci; }
            set { SetPropertyValue(nameof(MiejsceDzialalnosci), ref fMiejsceDzialalnosci, value); }
        }

        [Size(255)]
        public string NazwaMiejsca
        {
            get { return fNazwaMiejsca; }
            set { SetPropertyValue(nameof(NazwaMiejsca), ref fNazwaMiejsca, value); }
        }

        /// <summary>
        /// The size is unlimited, so the column does not cap the token at 255 characters the way
        /// the name columns are capped.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        public string Token
        {
            get { return fToken; }
            set { SetPropertyValue(nameof(Token), ref fToken, value); }
        }

        /// <summary>
        /// Left unset, it holds DateTime.MinValue, which is earlier than any real stamp.
        /// </summary>
        public DateTime TimeStampTokenu
        {
            get { return fTimeStampTokenu; }
            set { SetPropertyValue(nameof(TimeStampTokenu), ref fTimeStampTokenu, value); }
        }

        /// <summary>
        /// The association name pairs this reference with its collection on Uzytkownik, so both
        /// sides must use the same text.
        /// </summary>
        [Association("Uzytkownik-Uzytkownik_TokenBDO")]
        public Uzytkownik Uzytkownik
        {
            get { return fUzytkownik; }
            set { SetPropertyValue(nameof(Uzytkownik), ref fUzytkownik, value); }
        }
    }
}
