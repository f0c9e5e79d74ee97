/*
 * Stores one source position of a PPO2 document as an XPO persistent object in table
 * PPO2_PozycjaZrodlowa. The position records where the waste came from: the warehouse, the source
 * document number and type, the waste code, masses, a container and the linked evidence cards.
 * Every setter goes through SetPropertyValue, so XPO tracks changes and raises notifications. The
 * computed KartaEwidencji label first uses the cards held directly on the row. If neither is set,
 * it queries xPPO_Pozycja or xInwPozycja rows of the source document through the object's own
 * Session, so each read needs a live session. Nowa, Flaga, StanTowaru and KartaEwidencji are
 * marked NonPersistent.
 */
using DevExpress.Xpo;
using Allemex.Dodatki;
using DevExpress.Xpo.Metadata;
using System;
using System.Data.Common;
using Allemex.Dodatki.ViewModel;
using Newtonsoft.Json;
using Allemex.Odpady.Model;
using RestSharp;
using System.Net.Http;
using DevExpress.Data.Filtering;
using System.Runtime.CompilerServices;
using System.Drawing;
using Allemex.Odpady.ViewModel;

namespace Allemex.Odpady
{
    using Magazyn = Allemex.Magazyn.Magazyn;
    /// <summary>
    /// With optimistic locking, XPO keeps a version field and refuses to save a row that another
    /// session changed after it was loaded, raising a locking exception instead of overwriting.
    /// </summary>
    [OptimisticLocking( true )]
    [Persistent( "PPO2_PozycjaZrodlowa" )]
    public class xPPO2_PozycjaZrodlowa : XPLiteObject
    {
        int fId;
        [Key( true )]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue( "Id", ref fId, value ); }
        }

        xPPO2 fDokument;
        /// <summary>
        /// The association name must match the one on the collection in xPPO2 so that XPO pairs
        /// both ends; the reference is stored in the IdDokumentu column.
        /// </summary>
        [Persistent( "IdDokumentu" ), Association( "xPPO2-xPPO2_PozycjaZrodlowa" )]
        public xPPO2 Dokument
        {
            get { return fDokument; }
            set { SetPropertyValue( "Dokument", ref fDokument, value ); }
        }

        DateTime fDataWystawienia;
        public DateTime DataWystawienia
        {
            get { return fDataWystawienia; }
            set { SetPropertyValue( "DataWystawienia", ref fDataWystawienia, value ); }
        }
        Magazyn fMagazynZrodlowy;
        public Magazyn MagazynZrodlowy
        {
            get { return fMagazynZrodlowy; }
            set { SetPropertyValue( "MagazynZrodlowy", ref fMagazynZrodlowy, value ); }
        }
        /// <summary>
        /// Holds the numeric Id of the source document rather than a reference. KartaEwidencji
        /// compares it with Dokument.Id of xPPO_Pozycja or xInwPozycja, depending on
        /// TypDokumentuZrodlowego.
        /// </summary>
        int fDokumentZrodlowy;
        [DisplayName( "DokumentZrodlowy" )]
        public int DokumentZrodlowy
        {
            get { return fDokumentZrodlowy; }
            set { SetPropertyValue( "DokumentZrodlowy", ref fDokumentZrodlowy, value ); }
        }
        int fPozycjaDokumentuZrodlowego;
        [DisplayName( "PozycjaDokumentuZrodlowego" )]
        public int PozycjaDokumentuZrodlowego
        {
            get { return fPozycjaDokumentuZrodlowego; }
            set { SetPropertyValue( "PozycjaDokumentuZrodlowego", ref fPozycjaDokumentuZrodlowego, value ); }
        }
        /// <summary>
        /// Decides which table KartaEwidencji searches: EBOK and PPO lead to xPPO_Pozycja, INW
        /// leads to xInwPozycja, and any other value leads to the "-" result.
        /// </summary>
        TypDokumentu fTypDokumentuZrodlowego;
        [DisplayName( "TypDokumentuZrodlowego" )]
        public TypDokumentu TypDokumentuZrodlowego
        {
            get { return fTypDokumentuZrodlowego; }
            set { SetPropertyValue( "TypDokumentuZrodlowego", ref fTypDokumentuZrodlowego, value ); }
        }
        xKEO fKEO;
        [Persistent( "IdKEO" )]
        public xKEO KEO
        {
            get { return fKEO; }
            set { SetPropertyValue( "KEO", ref fKEO, value ); }
        }
        KEZSEiE fKEZSEiE;
        public KEZSEiE KEZSEiE
        {
            get { return fKEZSEiE; }
            set { SetPropertyValue( "KEZSEiE", ref fKEZSEiE, value ); }
        }
        KEOK fKEOK;
        [DisplayName( "KEOK" )]
        public KEOK KEOK
        {
            get { return fKEOK; }
            set { SetPropertyValue( "KEOK", ref fKEOK, value ); }
        }
        string fBDO_UUID;
        [DisplayName( "BDO_UUID" )]
        [Size( 40 )]
        public string BDO_UUID
        {
            get => fBDO_UUID;
            set => SetPropertyValue( "BDO_UUID", ref fBDO_UUID, value );
        }
        /// <summary>
        /// The checks run in a fixed order and the first hit wins. A KEZSEiE card on this row gives
        /// "KEZSEiE - " plus its Kod; otherwise a KEOK card gives "KEOK"; otherwise the source type
        /// decides. The value is not stored, so it is rebuilt on every read.
        /// </summary>
        [DisplayName( "Karta ewidencji" ), NonPersistent]
        public string KartaEwidencji
        {
            get
            {
                if ( KEZSEiE != null ) return "KEZSEiE - " + KEZSEiE.Kod;
                else
                {
                    if ( KEOK != null ) return "KEOK";
                    else
                    {
                        if( TypDokumentuZrodlowego == TypDokumentu.EBOK || TypDokumentuZrodlowego == TypDokumentu.PPO )
                        {
                            // Looks up a position of the source document with the same waste code.
                            // For example, with DokumentZrodlowy 15 it searches xPPO_Pozycja rows
                            // whose Dokument.Id is 15 and whose KodOdpadu equals this row's. If
                            // several rows match, the single object FindObject returns is used.
                            var pozycja = Session.FindObject<xPPO_Pozycja>(CriteriaOperator.Parse("Dokument.Id = ? AND KodOdpadu = ?", DokumentZrodlowy, KodOdpadu));
                            // The null-conditional chain covers a missing position, a position
                            // without a KEO card, and a card without a KEZSEiE link; each of these
                            // cases yields "KEOK".
                            if (pozycja != null && pozycja.KEO?.KEZSEiE != null)
                                return "KEZSEiE - " + pozycja.KEO.KEZSEiE.Kod;
                            else
                                return "KEOK";
                        }
                        else if(TypDokumentuZrodlowego == TypDokumentu.INW)
                        {
                            // Same lookup for inventory documents, except that the waste code
                            // property on xInwPozycja is named Kod_Odpadu.
                            var pozycja = Session.FindObject<xInwPozycja>(CriteriaOperator.Parse("Dokument.Id = ? AND Kod_Odpadu = ?", DokumentZrodlowy, KodOdpadu));
                            if (pozycja != null && pozycja.KEO?.KEZSEiE != null)
                                return "KEZSEiE - " + pozycja.KEO.KEZSEiE.Kod;
                            else
                                return "KEOK";
                        }
                    }
                }

                // Reached only when neither card is set and the source type is none of EBOK, PPO
                // or INW.
                return "-";
            }
        }
        /// <summary>
        /// StanTowaru lives only in this object instance and is lost when the object is reloaded.
        /// It still goes through SetPropertyValue, so bound views see its changes.
        /// </summary>
        decimal fStanTowaru;
        [DisplayName( "Stan towaru" ), NonPersistent]
        public decimal StanTowaru
        {
            get => fStanTowaru; set
            {
                SetPropertyValue( "StanTowaru", ref fStanTowaru, value );
            }
        }
        string fNazwaTowaru;
        [Size( 255 )]
        public string NazwaTowaru
        {
            get { return fNazwaTowaru; }
            set { SetPropertyValue( "NazwaTowaru", ref fNazwaTowaru, value ); }
        }
        string fKodOdpadu;
        /// <summary>
        /// This column holds up to 12 characters, while KodOdpadu on xPPO_Pozycja allows 50; the
        /// lookup in KartaEwidencji compares the two values directly.
        /// </summary>
        [Size( 12 )]
        public string KodOdpadu
        {
            get { return fKodOdpadu; }
            set { SetPropertyValue( "KodOdpadu", ref fKodOdpadu, value ); }
        }
        string fZrodlowaGrupaSprzetu;
        [DisplayName( "Źródłowa grupa ZSEiE" )]
        [Size( 50 )]
        public string ZrodlowaGrupaSprzetu
        {
            get { return fZrodlowaGrupaSprzetu; }
            set { SetPropertyValue( "ZrodlowaGrupaSprzetu", ref fZrodlowaGrupaSprzetu, value ); }
        }
        decimal fMasa;
        public decimal Masa
        {
            get { return fMasa; }
            set { SetPropertyValue( "Masa", ref fMasa, value ); }
        }
        decimal fSuchaMasa;
        [DisplayName( "SuchaMasa" )]
        public decimal SuchaMasa
        {
            get { return fSuchaMasa; }
            set { SetPropertyValue( "SuchaMasa", ref fSuchaMasa, value ); }
        }
        string fJednostka;
        [Size( 20 )]
        public string Jednostka
        {
            get { return fJednostka; }
            set { SetPropertyValue( "Jednostka", ref fJednostka, value ); }
        }
        string fKodTowaru;
        [DisplayName( "Kod towaru" )]
        [Size( 255 )]
        public string KodTowaru
        {
            get { return fKodTowaru; }
            set { SetPropertyValue( "KodTowaru", ref fKodTowaru, value ); }
        }
        bool fBezMagazynu;
        public bool BezMagazynu
        {
            get { return fBezMagazynu; }
            set { SetPropertyValue( "BezMagazynu", ref fBezMagazynu, value ); }
        }
        decimal fKosztMagazynowy;
        public decimal KosztMagazynowy
        {
            get { return fKosztMagazynowy; }
            set { SetPropertyValue( "KosztMagazynowy", ref fKosztMagazynowy, value ); }
        }
        Kontener fKontener;
        [DisplayName( "Kontener" )]
        public Kontener Kontener
        {
            get { return fKontener; }
            set { SetPropertyValue( "Kontener", ref fKontener, value ); }
        }
        /// <summary>
        /// Nowa and Flaga are in-memory markers only; nothing in this class sets or reads them.
        /// </summary>
        bool fNowa;
        [NonPersistent]
        public bool Nowa
        {
            get { return fNowa; }
            set { SetPropertyValue( "Nowa", ref fNowa, value ); }
        }
        bool fFlaga;

        [NonPersistent]
        public bool Flaga
        {
            get { return fFlaga; }
            set { SetPropertyValue( "Flaga", ref fFlaga, value ); }
        }

        /// <summary>
        /// The parameterless constructor binds the object to Session.DefaultSession, so its
        /// references and the queries in KartaEwidencji run on that session. The Session overload
        /// lets the object join a given session or unit of work instead.
        /// </summary>
        [MethodImpl( MethodImplOptions.NoInlining )]
        public xPPO2_PozycjaZrodlowa()
            : base( Session.DefaultSession ) { }

        [MethodImpl( MethodImplOptions.NoInlining )]
        public xPPO2_PozycjaZrodlowa( Session session )
            : base( session ) { }

        /// <summary>
        /// XPO calls AfterConstruction only for objects created in code, not for ones loaded from
        /// the store. No defaults are set here, so new rows start with zeros, nulls and false.
        /// </summary>
        [MethodImpl( MethodImplOptions.NoInlining )]
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
    }
}
