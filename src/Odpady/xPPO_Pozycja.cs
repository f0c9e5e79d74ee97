/*
 * Maps one position of a PPO document to table pozycje_ppo as an XPO persistent object. Some
 * fields carry explicit snake_case column names; fields without a Persistent attribute use columns
 * named after their properties. A position records the waste code and kind, quantity, price and
 * value, processing method, destination, fraction, installation and the Zawartosc_CU to
 * Zawartosc_SN content values. Its KEO link is what xPPO2_PozycjaZrodlowa.KartaEwidencji reads
 * when it finds a position by source document Id and KodOdpadu. Every setter goes through
 * SetPropertyValue so XPO tracks changes, and only Nowa is marked NonPersistent.
 */
using System;
using DevExpress.Xpo;
using Allemex.Dodatki;
using DevExpress.Xpo.Metadata;
using System.Data.Common;
using Allemex.Dodatki.ViewModel;
using Allemex.Odpady.ViewModel;
using Allemex.Odpady.Model;
using Newtonsoft.Json;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using System.Runtime.CompilerServices;

namespace Allemex.Odpady
{
    using Magazyn = Allemex.Magazyn.Magazyn;
    /// <summary>
    /// Optimistic locking makes XPO reject saving a row that another session changed since it was
    /// loaded, raising a locking exception rather than overwriting.
    /// </summary>
    [PersistentAttribute("pozycje_ppo"), OptimisticLocking(true)]
    public class xPPO_Pozycja : XPLiteObject
    {
        int fId;
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue("Id", ref fId, value); }
        }
        string fBDO_UUID;
        [DisplayName("BDO_UUID"), Size(40)]
        public string BDO_UUID
        {
            get => fBDO_UUID;
            set => SetPropertyValue("BDO_UUID", ref fBDO_UUID, value);
        }
        xPPO fDokument;
        /// <summary>
        /// Pairs with the collection of the same association name on xPPO and is stored in
        /// dokument_id. KartaEwidencji in xPPO2_PozycjaZrodlowa filters on Dokument.Id, which is
        /// this column's value.
        /// </summary>
        [Association("xPPO-xPPO_Pozycja"), Persistent("dokument_id")]
        public xPPO Dokument
        {
            get { return fDokument; }
            set { SetPropertyValue("Dokument", ref fDokument, value); }
        }
        Magazyn fMagazyn;
        [Persistent("id_magazynu")]
        public Magazyn Magazyn
        {
            get { return fMagazyn; }
            set { SetPropertyValue("Magazyn", ref fMagazyn, value); }
        }
        xKEO fKEO;
        /// <summary>
        /// The evidence card of the position, stored in id_keo. When its KEZSEiE link is set,
        /// source positions that point at this row's document and waste code are labelled "KEZSEiE
        /// - " plus that card's Kod; otherwise they are labelled "KEOK".
        /// </summary>
        [Persistent("id_keo")]
        public xKEO KEO
        {
            get { return fKEO; }
            set { SetPropertyValue("KEO", ref fKEO, value); }
        }

        DateTime fDataWystawienia;
        [Persistent("data_wystawienia")]
        public DateTime DataWystawienia
        {
            get { return fDataWystawienia; }
            set { SetPropertyValue("DataWystawienia", ref fDataWystawienia, value); }
        }
        string fNazwaTowaru;
        [Persistent("nazwa_towaru"), Size(255)]
        public string NazwaTowaru
        {
            get { return fNazwaTowaru; }
            set { SetPropertyValue("NazwaTowaru", ref fNazwaTowaru, value); }
        }
        string fKodOdpadu;
        /// <summary>
        /// Up to 50 characters. Criteria queries use the property name KodOdpadu rather than the
        /// kod_odpadu column, as the lookup in xPPO2_PozycjaZrodlowa does.
        /// </summary>
        [Persistent("kod_odpadu"), Size(50)]
        public string KodOdpadu
        {
            get { return fKodOdpadu; }
            set { SetPropertyValue("KodOdpadu", ref fKodOdpadu, value); }
        }
        string fRodzajOdpadu;
        [Persistent("rodzaj_odpadu")]
        [Size(512)]
        public string RodzajOdpadu
        {
            get { return fRodzajOdpadu; }
            set { SetPropertyValue("RodzajOdpadu", ref fRodzajOdpadu, value); }
        }
        decimal fCenaNetto;
        [Persistent("cena_netto")]
        public decimal CenaNetto
        {
            get { return fCenaNetto; }
            set { SetPropertyValue("CenaNetto", ref fCenaNetto, value); }
        }
        decimal fIloscTowaru;
        /// <summary>
        /// The property is named IloscTowaru but the column is masa_odpadow, so SQL sees the column
        /// name while criteria and bindings use the property name.
        /// </summary>
        [Persistent("masa_odpadow")]
        public decimal IloscTowaru
        {
            get { return fIloscTowaru; }
            set { SetPropertyValue("IloscTowaru", ref fIloscTowaru, value); }
        }
        /// <summary>
        /// From here on, fields without a Persistent attribute are stored in columns named after
        /// their properties. The label marks this value as a percentage, but nothing in this class
        /// checks its range or relates it to IloscTowaru.
        /// </summary>
        decimal fPrzekazanoDoRecyklera;
        [DisplayName("Przekazano do recyklera [%]")]
        public decimal PrzekazanoDoRecyklera
        {
            get { return fPrzekazanoDoRecyklera; }
            set { SetPropertyValue("PrzekazanoDoRecyklera", ref fPrzekazanoDoRecyklera, value); }
        }
        string fProces;
        [DisplayName("Proces"), Size(255)]
        public string Proces
        {
            get { return fProces; }
            set { SetPropertyValue("Proces", ref fProces, value); }
        }

        Przetwarzanie_TypPrzeznaczenia fPrzeznaczenie;
        [DisplayName("Przeznaczenie")]
        public Przetwarzanie_TypPrzeznaczenia Przeznaczenie
        {
            get { return fPrzeznaczenie; }
            set { SetPropertyValue("Przeznaczenie", ref fPrzeznaczenie, value); }
        }
        RodzajFrakcji_ViewModel fRodzajFrakcji;
        [DisplayName("RodzajFrakcji")]
        public RodzajFrakcji_ViewModel RodzajFrakcji
        {
            get { return fRodzajFrakcji; }
            set { SetPropertyValue("RodzajFrakcji", ref fRodzajFrakcji, value); }
        }
        decimal fIloscTowaruKg;
        /// <summary>
        /// IloscTowaruKg is stored separately from IloscTowaru and is not derived from it here, so
        /// a change to one leaves the other as it was.
        /// </summary>
        [DisplayName("Ilość towaru [kg]")]
        public decimal IloscTowaruKg
        {
            get { return fIloscTowaruKg; }
            set { SetPropertyValue("IloscTowaruKg", ref fIloscTowaruKg, value); }
        }
        decimal fUdzialProcentowy;
        [DisplayName("Udział procentowy")]
        public decimal UdzialProcentowy
        {
            get { return fUdzialProcentowy; }
            set { SetPropertyValue("UdzialProcentowy", ref fUdzialProcentowy, value); }
        }

        /// <summary>
        /// WartoscNetto has its own column and is not computed from CenaNetto and IloscTowaru in
        /// this class, so changing the price or quantity leaves it unchanged.
        /// </summary>
        decimal fWartoscNetto;
        [Persistent("wartosc_netto")]
        public decimal WartoscNetto
        {
            get { return fWartoscNetto; }
            set { SetPropertyValue("WartoscNetto", ref fWartoscNetto, value); }
        }
        TypProcesuPrzetwarzania_ViewModel fTypPrzetwarzania;
        [Persistent("typ_przetwarzania")]
        public TypProcesuPrzetwarzania_ViewModel TypPrzetwarzania
        {
            get { return fTypPrzetwarzania; }
            set { SetPropertyValue("TypPrzetwarzania", ref fTypPrzetwarzania, value); }
        }

        string fMetodaUnieszkodliwiania;
        /// <summary>
        /// MetodaUnieszkodliwiania and MetodaOdzysku each allow only 10 characters.
        /// </summary>
        [Persistent("metoda_unieszkodliwiania"), Size(10)]
        public string MetodaUnieszkodliwiania
        {
            get { return fMetodaUnieszkodliwiania; }
            set { SetPropertyValue("MetodaUnieszkodliwiania", ref fMetodaUnieszkodliwiania, value); }
        }
        string fMetodaOdzysku;
        [Persistent("metoda_odzysku"), Size(10)]
        public string MetodaOdzysku
        {
            get { return fMetodaOdzysku; }
            set { SetPropertyValue("MetodaOdzysku", ref fMetodaOdzysku, value); }
        }
        string fJednostka;
        [Size(20)]
        public string Jednostka
        {
            get { return fJednostka; }
            set { SetPropertyValue("Jednostka", ref fJednostka, value); }
        }
        #region proste metale i tworzywa sztuczne rozdysponowane procentowo
        /// <summary>
        /// The installation and the Zawartosc_CU to Zawartosc_SN values have no column attributes,
        /// so each is stored under its property name. Each decimal starts at 0, and nothing here
        /// checks that the values add up to any total.
        /// </summary>
        Instalacja fInstalacja;
        [DisplayName("Instalacja")]
        public Instalacja Instalacja
        {
            get { return fInstalacja; }
            set { SetPropertyValue("Instalacja", ref fInstalacja, value); }
        }
        private decimal fZawartosc_CU;
        [DisplayName("Zawartosc_CU")]
        public decimal Zawartosc_CU
        {
            get => fZawartosc_CU;
            set => SetPropertyValue("Zawartosc_CU", ref fZawartosc_CU, value);
        }

        private decimal fZawartosc_AL;
        [DisplayName("Zawartosc_AL")]
        public decimal Zawartosc_AL
        {
            get => fZawartosc_AL;
            set => SetPropertyValue("Zawartosc_AL", ref fZawartosc_AL, value);
        }

        private decimal fZawartosc_FE;
        [DisplayName("Zawartosc_FE")]
        public decimal Zawartosc_FE
        {
            get => fZawartosc_FE;
            set => SetPropertyValue("Zawartosc_FE", ref fZawartosc_FE, value);
        }

        private decimal fZawartosc_PB;
        [DisplayName("Zawartosc_PB")]
        public decimal Zawartosc_PB
        {
            get => fZawartosc_PB;
            set => SetPropertyValue("Zawartosc_PB", ref fZawartosc_PB, value);
        }

        private decimal fZawartosc_ZN;
        [DisplayName("Zawartosc_ZN")]
        public decimal Zawartosc_ZN
        {
            get => fZawartosc_ZN;
            set => SetPropertyValue("Zawartosc_ZN", ref fZawartosc_ZN, value);
        }

        private decimal fZawartosc_SN;
        [DisplayName("Zawartosc_SN")]
        public decimal Zawartosc_SN
        {
            get => fZawartosc_SN;
            set => SetPropertyValue("Zawartosc_SN", ref fZawartosc_SN, value);
        }

        #endregion

        bool fNowa;
        /// <summary>
        /// Nowa is never written to pozycje_ppo and resets to false whenever the object is loaded
        /// again.
        /// </summary>
        [NonPersistent]
        public bool Nowa
        {
            get { return fNowa; }
            set { SetPropertyValue("Nowa", ref fNowa, value); }
        }

        /// <summary>
        /// The parameterless constructor binds to Session.DefaultSession; the Session overload
        /// places the position in a given session or unit of work.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public xPPO_Pozycja()
          : base(Session.DefaultSession) { }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public xPPO_Pozycja(Session session)
          : base(session) { }

        /// <summary>
        /// AfterConstruction runs only for objects created in code. No defaults are set, so numeric
        /// fields start at 0 and strings and references at null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
    }
}
