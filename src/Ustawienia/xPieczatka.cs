/*
 * Maps the firm's own details to the pieczatka_firmy table through DevExpress XPO and builds
 * printable texts from them. Each read/write property stores into a private backing field through
 * SetPropertyValue, which is how XPO learns that the object changed. Attributes pick the column
 * name and length. The instance text properties read the backing fields directly, so they include
 * unsaved edits. The static ones fetch the stored record with Pobierz in a fresh Session through
 * Odczytaj, so they show committed data. UtworzDomyslne and Popraw open their own UnitOfWork, and
 * like Odczytaj they depend on XpoDefault.DataLayer pointing at the database.
 */
using Allemex.Dodatki;
using DevExpress.Xpo;

namespace Allemex.Ustawienia;

/// <summary>
/// Persistent on the class names the table. OptimisticLocking(true) asks XPO to check, when saving,
/// that the row was not changed by another session since it was loaded, so two concurrent edits of
/// the record do not silently overwrite each other.
/// </summary>
[OptimisticLocking(true)]
[Persistent("pieczatka_firmy")]
public class xPieczatka : XPLiteObject
{
    /// <summary>
    /// Inherited XPO behaviour places an object built through this constructor in the default
    /// session; code that works with a particular database uses the Session overload instead.
    /// </summary>
    public xPieczatka()
    {
    }

    /// <summary>
    /// XPO uses this when it loads rows, and UtworzDomyslne and Popraw use it to create the record
    /// in their unit of work; only creation, not loading, goes on to run AfterConstruction.
    /// </summary>
    public xPieczatka(Session session) : base(session)
    {
    }

    private int fId;
    [Key(true)]
    public int Id
    {
        get => fId;
        set => SetPropertyValue(nameof(Id), ref fId, value);
    }

    /// <summary>
    /// The firm name is the first line of Dane and Dane_Nazwa_Adres, the bold part of
    /// DaneFirmyHTML, and the whole value of Firma_Nazwa.
    /// </summary>
    private string fNazwa;
    [Persistent("nazwa")]
    [Size(255)]
    public string Nazwa
    {
        get => fNazwa;
        set => SetPropertyValue(nameof(Nazwa), ref fNazwa, value);
    }

    /// <summary>
    /// Ulica, NrDomu and NrLokalu are combined by Text.CalyAdres in PelnaUlica, and KodPocztowy
    /// with Miasto forms the second line of PelnyAdres. Wojewodztwo, Powiat, Gmina and Poczta of
    /// this address enter none of the class's derived texts.
    /// </summary>
    private string fUlica;
    [Persistent("adres_ulica")]
    [Size(255)]
    public string Ulica
    {
        get => fUlica;
        set => SetPropertyValue(nameof(Ulica), ref fUlica, value);
    }

    /// <summary>
    /// Size sets the column width that XPO uses when it creates the column: 20 characters for the
    /// flat number here, against 255 for the house number below.
    /// </summary>
    private string fNrLokalu;
    [Persistent("adres_numer_lokalu")]
    [Size(20)]
    public string NrLokalu
    {
        get => fNrLokalu;
        set => SetPropertyValue(nameof(NrLokalu), ref fNrLokalu, value);
    }
    
    private string fNrDomu;
    [Persistent("adres_numer_domu")]
    [Size(255)]
    public string NrDomu
    {
        get => fNrDomu;
        set => SetPropertyValue(nameof(NrDomu), ref fNrDomu, value);
    }

    private string fMiasto;
    [Persistent("adres_miasto")]
    [Size(255)]
    public string Miasto
    {
        get => fMiasto;
        set => SetPropertyValue(nameof(Miasto), ref fMiasto, value);
    }

    /// <summary>
    /// Ten characters for this postal code, while the residence and seat postal codes allow 15 and
    /// the branch one 255, so a value copied from those into this property can be longer than this
    /// column.
    /// </summary>
    private string fKodPocztowy;
    [Persistent("adres_kod")]
    [Size(10)]
    public string KodPocztowy
    {
        get => fKodPocztowy;
        set => SetPropertyValue(nameof(KodPocztowy), ref fKodPocztowy, value);
    }

    private string fWojewodztwo;
    [Persistent("adres_wojewodztwo")]
    [Size(255)]
    public string Wojewodztwo
    {
        get => fWojewodztwo;
        set => SetPropertyValue(nameof(Wojewodztwo), ref fWojewodztwo, value);
    }

    /// <summary>
    /// This property has no Persistent attribute, but XPO still stores it as a public read/write
    /// property, in a column named after the property itself. The same holds for every later
    /// property that has no Persistent attribute.
    /// </summary>
    private string fWojewodztwo_Skrot;
    [Size(10)]
    public string Wojewodztwo_Skrot
    {
        get => fWojewodztwo_Skrot;
        set => SetPropertyValue(nameof(Wojewodztwo_Skrot), ref fWojewodztwo_Skrot, value);
    }

    private string fPowiat;
    [Persistent("adres_powiat")]
    [Size(255)]
    public string Powiat
    {
        get => fPowiat;
        set => SetPropertyValue(nameof(Powiat), ref fPowiat, value);
    }

    private string fGmina;
    [Persistent("adres_gmina")]
    [Size(255)]
    public string Gmina
    {
        get => fGmina;
        set => SetPropertyValue(nameof(Gmina), ref fGmina, value);
    }

    private string fPoczta;
    [Persistent("adres_poczta")]
    [Size(255)]
    public string Poczta
    {
        get => fPoczta;
        set => SetPropertyValue(nameof(Poczta), ref fPoczta, value);
    }

    /// <summary>
    /// SizeAttribute.Unlimited asks for a column without a length limit. This free text becomes the
    /// first line of MiejsceDzialalnosci.
    /// </summary>
    private string fMiejsceProwadzeniaDzialalnosci;
    [Persistent("miejsce_prowadzenia")]
    [Size(SizeAttribute.Unlimited)]
    public string MiejsceProwadzeniaDzialalnosci
    {
        get => fMiejsceProwadzeniaDzialalnosci;
        set => SetPropertyValue(nameof(MiejsceProwadzeniaDzialalnosci), ref fMiejsceProwadzeniaDzialalnosci, value);
    }

    /// <summary>
    /// AfterConstruction sets this to "PL" on every newly created object, and Popraw does the same
    /// for a stored record whose code is blank.
    /// </summary>
    private string fKodKraju;
    [Size(255)]
    public string KodKraju
    {
        get => fKodKraju;
        set => SetPropertyValue(nameof(KodKraju), ref fKodKraju, value);
    }


    /// <summary>
    /// TypFirmy and RodzajPodmiotu are plain integers that start at 0. This class gives the values
    /// no meaning and checks no range for them.
    /// </summary>
    private int fTypFirmy;
    [Persistent("typ_firmy")]
    public int TypFirmy
    {
        get => fTypFirmy;
        set => SetPropertyValue(nameof(TypFirmy), ref fTypFirmy, value);
    }

    private int fRodzajPodmiotu;
    public int RodzajPodmiotu
    {
        get => fRodzajPodmiotu;
        set => SetPropertyValue(nameof(RodzajPodmiotu), ref fRodzajPodmiotu, value);
    }


    /// <summary>
    /// Popraw rewrites NIP and REGON through the Text helpers. Dane prints each one behind its
    /// label only when it is non-empty, and DaneFirmyHTML does the same for NIP.
    /// </summary>
    private string fNIP;
    [Persistent("nip")]
    [Size(20)]
    public string NIP
    {
        get => fNIP;
        set => SetPropertyValue(nameof(NIP), ref fNIP, value);
    }
    
    private string fREGON;
    [Persistent("regon")]
    [Size(20)]
    public string REGON
    {
        get => fREGON;
        set => SetPropertyValue(nameof(REGON), ref fREGON, value);
    }

    private string fNumerRejestrowy;
    [Persistent("numer_rejestrowy")]
    [Size(100)]
    public string NumerRejestrowy
    {
        get => fNumerRejestrowy;
        set => SetPropertyValue(nameof(NumerRejestrowy), ref fNumerRejestrowy, value);
    }
    
    private string fNumerRejestrowy_BDO;
    [Size(255)]
    public string NumerRejestrowy_BDO
    {
        get => fNumerRejestrowy_BDO;
        set => SetPropertyValue(nameof(NumerRejestrowy_BDO), ref fNumerRejestrowy_BDO, value);
    }

    private string fNumerPKD;
    [Persistent("numer_pkd")]
    [Size(512)]
    public string NumerPKD
    {
        get => fNumerPKD;
        set => SetPropertyValue(nameof(NumerPKD), ref fNumerPKD, value);
    }
    
    private string fNumerStacjiDemontazu;
    [DisplayName("Numer stacji demontażu")]
    [Size(255)]
    public string NumerStacjiDemontazu
    {
        get => fNumerStacjiDemontazu;
        set => SetPropertyValue(nameof(NumerStacjiDemontazu), ref fNumerStacjiDemontazu, value);
    }
    
    /// <summary>
    /// DateTime is a value type here, so a date that was never set reads back as DateTime.MinValue,
    /// not null. The same holds for DataZakonczenia and DataUrodzenia.
    /// </summary>
    private System.DateTime fDataRozpoczecia;
    [Persistent("data_rozpoczecia")]
    public System.DateTime DataRozpoczecia
    {
        get => fDataRozpoczecia;
        set => SetPropertyValue(nameof(DataRozpoczecia), ref fDataRozpoczecia, value);
    }

    private System.DateTime fDataZakonczenia;
    public System.DateTime DataZakonczenia
    {
        get => fDataZakonczenia;
        set => SetPropertyValue(nameof(DataZakonczenia), ref fDataZakonczenia, value);
    }

    /// <summary>
    /// This holds a path text in sciezka_logo. The byte array in LogoFirmy is stored separately,
    /// and this class does not derive one from the other.
    /// </summary>
    private string fLogo;
    [Persistent("sciezka_logo")]
    [Size(255)]
    public string Logo
    {
        get => fLogo;
        set => SetPropertyValue(nameof(Logo), ref fLogo, value);
    }


    /// <summary>
    /// Delayed byte arrays have no backing field: XPO keeps the value in its delayed-property store
    /// under the name passed to Get/SetDelayedPropertyValue, and that name must match the property.
    /// The value is loaded on the first get instead of with the rest of the row, so loading the
    /// record does not pull the binary data.
    /// </summary>
    [Delayed()]
    public byte[] LogoFirmy
    {
        get => GetDelayedPropertyValue<byte[]>(nameof(LogoFirmy));
        set => SetDelayedPropertyValue(nameof(LogoFirmy), value);
    }
    
    [Delayed()]
    public byte[] Pieczatka
    {
        get => GetDelayedPropertyValue<byte[]>(nameof(Pieczatka));
        set => SetDelayedPropertyValue(nameof(Pieczatka), value);
    }

    /// <summary>
    /// This is the one-to-many side of the link to xPieczatka_Podatnik, and the association name
    /// must match the one on the other class's reference. Aggregated makes XPO treat the children
    /// as part of this record and delete them together with it. GetCollection creates the
    /// collection on first access.
    /// </summary>
    [Aggregated, Association("xPieczatka-xPieczatka_Podatnik")]
    public XPCollection<xPieczatka_Podatnik> Podatnicy => GetCollection<xPieczatka_Podatnik>(nameof(Podatnicy));

    /// <summary>
    /// Unlike Podatnicy, this collection has no criteria. It covers every xPieczatka_Podatnik that
    /// the session can load, whichever firm record it belongs to.
    /// </summary>
    public static XPCollection<xPieczatka_Podatnik> PobierzPodatnikow(Session sesja)
    {
        return new XPCollection<xPieczatka_Podatnik>(sesja);
    }

    /// <summary>
    /// Both representatives have first-name and last-name columns. Only the second has telephone
    /// and e-mail columns, and only the first has the PCC flag.
    /// </summary>
    private string fReprezentant1_Imie;
    [Persistent("reprezent_1_imie")]
    [Size(255)]
    public string Reprezentant1_Imie
    {
        get => fReprezentant1_Imie;
        set => SetPropertyValue(nameof(Reprezentant1_Imie), ref fReprezentant1_Imie, value);
    }
    
    private bool fReprezentant1_PCC;
    [DisplayName("Reprezentant1_PCC")]
    public bool Reprezentant1_PCC
    {
        get => fReprezentant1_PCC;
        set => SetPropertyValue(nameof(Reprezentant1_PCC), ref fReprezentant1_PCC, value);
    }

    private string fReprezentant2_Imie;
    [Persistent("reprezent_2_imie")]
    [Size(255)]
    public string Reprezentant2_Imie
    {
        get => fReprezentant2_Imie;
        set => SetPropertyValue(nameof(Reprezentant2_Imie), ref fReprezentant2_Imie, value);
    }

    private string fReprezentant2_Telefon;

    [Size(255)]
    public string Reprezentant2_Telefon
    {
        get => fReprezentant2_Telefon;
        set => SetPropertyValue(nameof(Reprezentant2_Telefon), ref fReprezentant2_Telefon, value);
    }

    private string fReprezentant2_Email;

    [Size(255)]
    public string Reprezentant2_Email
    {
        get => fReprezentant2_Email;
        set => SetPropertyValue(nameof(Reprezentant2_Email), ref fReprezentant2_Email, value);
    }

    private string fReprezentant1_Nazwisko;
    [Persistent("reprezent_1_nazwisko")]
    [Size(255)]
    public string Reprezentant1_Nazwisko
    {
        get => fReprezentant1_Nazwisko;
        set => SetPropertyValue(nameof(Reprezentant1_Nazwisko), ref fReprezentant1_Nazwisko, value);
    }
    
    private string fReprezentant2_Nazwisko;
    [Persistent("reprezent_2_nazwisko")]
    [Size(255)]
    public string Reprezentant2_Nazwisko
    {
        get => fReprezentant2_Nazwisko;
        set => SetPropertyValue(nameof(Reprezentant2_Nazwisko), ref fReprezentant2_Nazwisko, value);
    }
    
    private string fUrzadCelny_Nazwa;
    [Size(255)]
    public string UrzadCelny_Nazwa
    {
        get => fUrzadCelny_Nazwa;
        set => SetPropertyValue(nameof(UrzadCelny_Nazwa), ref fUrzadCelny_Nazwa, value);
    }
    
    private string fUrzadCelny_Adres;
    [Size(255)]
    public string UrzadCelny_Adres
    {
        get => fUrzadCelny_Adres;
        set => SetPropertyValue(nameof(UrzadCelny_Adres), ref fUrzadCelny_Adres, value);
    }

    private string fUrzadCelny_Kod;
    [Size(255)]
    public string UrzadCelny_Kod
    {
        get => fUrzadCelny_Kod;
        set => SetPropertyValue(nameof(UrzadCelny_Kod), ref fUrzadCelny_Kod, value);
    }
    
    private string fUrzadSkarbowy;
    [Persistent("urzad_skarbowy")]
    [Size(255)]
    public string UrzadSkarbowy
    {
        get => fUrzadSkarbowy;
        set => SetPropertyValue(nameof(UrzadSkarbowy), ref fUrzadSkarbowy, value);
    }
    
    private string fUrzadSkarbowy_Kod;
    [Size(255)]
    public string UrzadSkarbowy_Kod
    {
        get => fUrzadSkarbowy_Kod;
        set => SetPropertyValue(nameof(UrzadSkarbowy_Kod), ref fUrzadSkarbowy_Kod, value);
    }

    /// <summary>
    /// The full and the short PCC-3 names are stored separately; this class derives neither one
    /// from the other or from Nazwa.
    /// </summary>
    private string fPCC3_NazwaPelna;
    [Persistent("pcc3_pelna_nazwa")]
    [Size(255)]
    public string PCC3_NazwaPelna
    {
        get => fPCC3_NazwaPelna;
        set => SetPropertyValue(nameof(PCC3_NazwaPelna), ref fPCC3_NazwaPelna, value);
    }


    private string fPCC3_NazwaSkrocona;
    [Persistent("pcc3_skrocona_nazwa")]
    [Size(255)]
    public string PCC3_NazwaSkrocona
    {
        get => fPCC3_NazwaSkrocona;
        set => SetPropertyValue(nameof(PCC3_NazwaSkrocona), ref fPCC3_NazwaSkrocona, value);
    }

    /// <summary>
    /// The personal fields from here on have no Persistent attribute, so each sits in a column
    /// named after its property. Popraw cleans NIP and REGON but leaves PESEL exactly as it was
    /// entered.
    /// </summary>
    private System.DateTime fDataUrodzenia;

    public System.DateTime DataUrodzenia
    {
        get => fDataUrodzenia;
        set => SetPropertyValue(nameof(DataUrodzenia), ref fDataUrodzenia, value);
    }

    private string fImieOjca;

    [Size(255)]
    public string ImieOjca
    {
        get => fImieOjca;
        set => SetPropertyValue(nameof(ImieOjca), ref fImieOjca, value);
    }

    private string fImieMatki;

    [Size(255)]
    public string ImieMatki
    {
        get => fImieMatki;
        set => SetPropertyValue(nameof(ImieMatki), ref fImieMatki, value);
    }

    private string fPESEL;

    [Size(255)]
    public string PESEL
    {
        get => fPESEL;
        set => SetPropertyValue(nameof(PESEL), ref fPESEL, value);
    }

    /// <summary>
    /// The residence, seat and branch groups repeat the parts of the registered address. Of these
    /// groups, only the branch's name, street, numbers, postal code, town and telephone feed a
    /// derived text, DaneOddzialu.
    /// </summary>
    private string fAdresZamieszkania_Wojewodztwo;
    [Size(255)]
    public string AdresZamieszkania_Wojewodztwo
    {
        get => fAdresZamieszkania_Wojewodztwo;
        set => SetPropertyValue(nameof(AdresZamieszkania_Wojewodztwo), ref fAdresZamieszkania_Wojewodztwo, value);
    }

    private string fAdresZamieszkania_Powiat;
    [Size(255)]
    public string AdresZamieszkania_Powiat
    {
        get => fAdresZamieszkania_Powiat;
        set => SetPropertyValue(nameof(AdresZamieszkania_Powiat), ref fAdresZamieszkania_Powiat, value);
    }

    private string fAdresZamieszkania_Gmina;
    [Size(255)]
    public string AdresZamieszkania_Gmina
    {
        get => fAdresZamieszkania_Gmina;
        set => SetPropertyValue(nameof(AdresZamieszkania_Gmina), ref fAdresZamieszkania_Gmina, value);
    }

    private string fAdresZamieszkania_Ulica;
    [Size(255)]
    public string AdresZamieszkania_Ulica
    {
        get => fAdresZamieszkania_Ulica;
        set => SetPropertyValue(nameof(AdresZamieszkania_Ulica), ref fAdresZamieszkania_Ulica, value);
    }

    private string fAdresZamieszkania_NrDomu;
    [Size(10)]
    public string AdresZamieszkania_NrDomu
    {
        get => fAdresZamieszkania_NrDomu;
        set => SetPropertyValue(nameof(AdresZamieszkania_NrDomu), ref fAdresZamieszkania_NrDomu, value);
    }

    private string fAdresZamieszkania_NrLokalu;
    [Size(10)]
    public string AdresZamieszkania_NrLokalu
    {
        get => fAdresZamieszkania_NrLokalu;
        set => SetPropertyValue(nameof(AdresZamieszkania_NrLokalu), ref fAdresZamieszkania_NrLokalu, value);
    }

    private string fAdresZamieszkania_Miasto;
    [Size(255)]
    public string AdresZamieszkania_Miasto
    {
        get => fAdresZamieszkania_Miasto;
        set => SetPropertyValue(nameof(AdresZamieszkania_Miasto), ref fAdresZamieszkania_Miasto, value);
    }

    private string fAdresZamieszkania_KodPocztowy;
    [Size(15)]
    public string AdresZamieszkania_KodPocztowy
    {
        get => fAdresZamieszkania_KodPocztowy;
        set => SetPropertyValue(nameof(AdresZamieszkania_KodPocztowy), ref fAdresZamieszkania_KodPocztowy, value);
    }

    private string fAdresZamieszkania_Poczta;
    [Size(255)]
    public string AdresZamieszkania_Poczta
    {
        get => fAdresZamieszkania_Poczta;
        set => SetPropertyValue(nameof(AdresZamieszkania_Poczta), ref fAdresZamieszkania_Poczta, value);
    }

    private string fAdresSiedziby_Wojewodztwo;
    [Size(255)]
    public string AdresSiedziby_Wojewodztwo
    {
        get => fAdresSiedziby_Wojewodztwo;
        set => SetPropertyValue(nameof(AdresSiedziby_Wojewodztwo), ref fAdresSiedziby_Wojewodztwo, value);
    }

    private string fAdresSiedziby_Powiat;
    [Size(255)]
    public string AdresSiedziby_Powiat
    {
        get => fAdresSiedziby_Powiat;
        set => SetPropertyValue(nameof(AdresSiedziby_Powiat), ref fAdresSiedziby_Powiat, value);
    }

    private string fAdresSiedziby_Gmina;
    [Size(255)]
    public string AdresSiedziby_Gmina
    {
        get => fAdresSiedziby_Gmina;
        set => SetPropertyValue(nameof(AdresSiedziby_Gmina), ref fAdresSiedziby_Gmina, value);
    }

    private string fAdresSiedziby_Ulica;
    [Size(255)]
    public string AdresSiedziby_Ulica
    {
        get => fAdresSiedziby_Ulica;
        set => SetPropertyValue(nameof(AdresSiedziby_Ulica), ref fAdresSiedziby_Ulica, value);
    }

    private string fAdresSiedziby_NrDomu;
    [Size(10)]
    public string AdresSiedziby_NrDomu
    {
        get => fAdresSiedziby_NrDomu;
        set => SetPropertyValue(nameof(AdresSiedziby_NrDomu), ref fAdresSiedziby_NrDomu, value);
    }

    private string fAdresSiedziby_NrLokalu;
    [Size(10)]
    public string AdresSiedziby_NrLokalu
    {
        get => fAdresSiedziby_NrLokalu;
        set => SetPropertyValue(nameof(AdresSiedziby_NrLokalu), ref fAdresSiedziby_NrLokalu, value);
    }

    private string fAdresSiedziby_Miasto;
    [Size(255)]
    public string AdresSiedziby_Miasto
    {
        get => fAdresSiedziby_Miasto;
        set => SetPropertyValue(nameof(AdresSiedziby_Miasto), ref fAdresSiedziby_Miasto, value);
    }
    
    private string fAdresSiedziby_KodPocztowy;
    [Size(15)]
    public string AdresSiedziby_KodPocztowy
    {
        get => fAdresSiedziby_KodPocztowy;
        set => SetPropertyValue(nameof(AdresSiedziby_KodPocztowy), ref fAdresSiedziby_KodPocztowy, value);
    }

    private string fAdresSiedziby_Poczta;
    [Size(255)]
    public string AdresSiedziby_Poczta
    {
        get => fAdresSiedziby_Poczta;
        set => SetPropertyValue(nameof(AdresSiedziby_Poczta), ref fAdresSiedziby_Poczta, value);
    }

    /// <summary>
    /// DaneOddzialu prints this telephone after "tel. ", and only when it is non-empty.
    /// </summary>
    private string fLokalnyOddzial_Telefon;
    [Persistent("telefon_lokalny")]
    [Size(100)]
    public string LokalnyOddzial_Telefon
    {
        get => fLokalnyOddzial_Telefon;
        set => SetPropertyValue(nameof(LokalnyOddzial_Telefon), ref fLokalnyOddzial_Telefon, value);
    }

    

    private string fLokalnyOddzial_Nazwa;
    [Persistent("nazwa_oddzialu")]
    [Size(255)]
    public string LokalnyOddzial_Nazwa
    {
        get => fLokalnyOddzial_Nazwa;
        set => SetPropertyValue(nameof(LokalnyOddzial_Nazwa), ref fLokalnyOddzial_Nazwa, value);
    }

    private string fLokalnyOddzial_Miasto;
    [Persistent("miasto_oddzialu")]
    [Size(255)]
    public string LokalnyOddzial_Miasto
    {
        get => fLokalnyOddzial_Miasto;
        set => SetPropertyValue(nameof(LokalnyOddzial_Miasto), ref fLokalnyOddzial_Miasto, value);
    }

    private string fLokalnyOddzial_KodPocztowy;
    [Persistent("kod_pocztowy_oddzialu")]
    [Size(255)]
    public string LokalnyOddzial_KodPocztowy
    {
        get => fLokalnyOddzial_KodPocztowy;
        set => SetPropertyValue(nameof(LokalnyOddzial_KodPocztowy), ref fLokalnyOddzial_KodPocztowy, value);
    }

    /// <summary>
    /// The branch name, town, postal code and telephone have Persistent column names. The branch
    /// street and numbers do not, so they sit in columns named after their properties.
    /// </summary>
    private string fLokalnyOddzial_Ulica;
    [Size(255)]
    public string LokalnyOddzial_Ulica
    {
        get => fLokalnyOddzial_Ulica;
        set => SetPropertyValue(nameof(LokalnyOddzial_Ulica), ref fLokalnyOddzial_Ulica, value);
    }

    private string fLokalnyOddzial_NrDomu;
    [Size(255)]
    public string LokalnyOddzial_NrDomu
    {
        get => fLokalnyOddzial_NrDomu;
        set => SetPropertyValue(nameof(LokalnyOddzial_NrDomu), ref fLokalnyOddzial_NrDomu, value);
    }

    private string fLokalnyOddzial_NrLokalu;
    [Size(255)]
    public string LokalnyOddzial_NrLokalu
    {
        get => fLokalnyOddzial_NrLokalu;
        set => SetPropertyValue(nameof(LokalnyOddzial_NrLokalu), ref fLokalnyOddzial_NrLokalu, value);
    }

    /// <summary>
    /// These yes/no flags are all false on a new record, and nothing in this class enforces any
    /// combination of them.
    /// </summary>
    private bool fWytwarzanie;

    public bool Wytwarzanie
    {
        get => fWytwarzanie;
        set => SetPropertyValue(nameof(Wytwarzanie), ref fWytwarzanie, value);
    }

    private bool fZbieranie;

    public bool Zbieranie
    {
        get => fZbieranie;
        set => SetPropertyValue(nameof(Zbieranie), ref fZbieranie, value);
    }

    private bool fOdzysk;

    public bool Odzysk
    {
        get => fOdzysk;
        set => SetPropertyValue(nameof(Odzysk), ref fOdzysk, value);
    }

    private bool fUnieszkodliwianie;

    public bool Unieszkodliwianie
    {
        get => fUnieszkodliwianie;
        set => SetPropertyValue(nameof(Unieszkodliwianie), ref fUnieszkodliwianie, value);
    }

    private bool fOdbiorKomunalnych;

    public bool OdbiorKomunalnych
    {
        get => fOdbiorKomunalnych;
        set => SetPropertyValue(nameof(OdbiorKomunalnych), ref fOdbiorKomunalnych, value);
    }

    private bool fFirmaUslugowa;

    public bool FirmaUslugowa
    {
        get => fFirmaUslugowa;
        set => SetPropertyValue(nameof(FirmaUslugowa), ref fFirmaUslugowa, value);
    }

    /// <summary>
    /// Telefon and Fax appear only in DaneFirmy_Telefon, each behind its label and only when
    /// non-empty. AdresEmail and StronaWWW enter no derived text here.
    /// </summary>
    private string fFax;
    [Persistent("fax")]
    [Size(100)]
    public string Fax
    {
        get => fFax;
        set => SetPropertyValue(nameof(Fax), ref fFax, value);
    }
    
    private string fTelefon;
    [Persistent("telefon")]
    [Size(100)]
    public string Telefon
    {
        get => fTelefon;
        set => SetPropertyValue(nameof(Telefon), ref fTelefon, value);
    }

    private string fAdresEmail;
    [Size(100)]
    public string AdresEmail
    {
        get => fAdresEmail;
        set => SetPropertyValue(nameof(AdresEmail), ref fAdresEmail, value);
    }

    private string fStronaWWW;
    [Size(100)]
    public string StronaWWW
    {
        get => fStronaWWW;
        set => SetPropertyValue(nameof(StronaWWW), ref fStronaWWW, value);
    }

    /// <summary>
    /// From this group, the street, house and flat numbers, postal code and town build
    /// AdresMiejscaDzialalnosci. Wojewodztwo, Gmina, Telefon, Fax and AdresEmail are stored but
    /// enter no derived text.
    /// </summary>
    private string fMiejsceProwadzenia_Wojewodztwo;
    [Size(255)]
    public string MiejsceProwadzenia_Wojewodztwo
    {
        get => fMiejsceProwadzenia_Wojewodztwo;
        set => SetPropertyValue(nameof(MiejsceProwadzenia_Wojewodztwo), ref fMiejsceProwadzenia_Wojewodztwo, value);
    }

    private string fMiejsceProwadzenia_Gmina;
    [Size(255)]
    public string MiejsceProwadzenia_Gmina
    {
        get => fMiejsceProwadzenia_Gmina;
        set => SetPropertyValue(nameof(MiejsceProwadzenia_Gmina), ref fMiejsceProwadzenia_Gmina, value);
    }

    private string fMiejsceProwadzenia_Miasto;
    [Size(255)]
    public string MiejsceProwadzenia_Miasto
    {
        get => fMiejsceProwadzenia_Miasto;
        set => SetPropertyValue(nameof(MiejsceProwadzenia_Miasto), ref fMiejsceProwadzenia_Miasto, value);
    }

    private string fMiejsceProwadzenia_Telefon;
    [Size(255)]
    public string MiejsceProwadzenia_Telefon
    {
        get => fMiejsceProwadzenia_Telefon;
        set => SetPropertyValue(nameof(MiejsceProwadzenia_Telefon), ref fMiejsceProwadzenia_Telefon, value);
    }

    private string fMiejsceProwadzenia_Fax;
    [Size(255)]
    public string MiejsceProwadzenia_Fax
    {
        get => fMiejsceProwadzenia_Fax;
        set => SetPropertyValue(nameof(MiejsceProwadzenia_Fax), ref fMiejsceProwadzenia_Fax, value);
    }

    private string fMiejsceProwadzenia_Ulica;
    [Size(255)]
    public string MiejsceProwadzenia_Ulica
    {
        get => fMiejsceProwadzenia_Ulica;
        set => SetPropertyValue(nameof(MiejsceProwadzenia_Ulica), ref fMiejsceProwadzenia_Ulica, value);
    }

    private string fMiejsceProwadzenia_NrDomu;
    [Size(255)]
    public string MiejsceProwadzenia_NrDomu
    {
        get => fMiejsceProwadzenia_NrDomu;
        set => SetPropertyValue(nameof(MiejsceProwadzenia_NrDomu), ref fMiejsceProwadzenia_NrDomu, value);
    }

    private string fMiejsceProwadzenia_NrLokalu;
    [Size(255)]
    public string MiejsceProwadzenia_NrLokalu
    {
        get => fMiejsceProwadzenia_NrLokalu;
        set => SetPropertyValue(nameof(MiejsceProwadzenia_NrLokalu), ref fMiejsceProwadzenia_NrLokalu, value);
    }

    private string fMiejsceProwadzenia_KodPocztowy;
    [Size(255)]
    public string MiejsceProwadzenia_KodPocztowy
    {
        get => fMiejsceProwadzenia_KodPocztowy;
        set => SetPropertyValue(nameof(MiejsceProwadzenia_KodPocztowy), ref fMiejsceProwadzenia_KodPocztowy, value);
    }

    private string fMiejsceProwadzenia_AdresEmail;
    [Size(255)]
    public string MiejsceProwadzenia_AdresEmail
    {
        get => fMiejsceProwadzenia_AdresEmail;
        set => SetPropertyValue(nameof(MiejsceProwadzenia_AdresEmail), ref fMiejsceProwadzenia_AdresEmail, value);
    }

    
    
    // -- BDO
    private string fBDO_UUID;
    /// <summary>
    /// DisplayName only sets the label shown to users and does not change the mapping, so this
    /// value sits in a 40-character column named BDO_UUID.
    /// </summary>
    [DisplayName("BDO_UUID")]
    [Size(40)]
    public string BDO_UUID
    {
        get => fBDO_UUID;
        set => SetPropertyValue(nameof(BDO_UUID), ref fBDO_UUID, value);
    }
    
    /// <summary>
    /// The DisplayName labels present this and BDO_Haslo as a client id and a client secret. Both
    /// are ordinary string columns named after their properties, and BDO_KontoTestowe is a separate
    /// flag that starts false.
    /// </summary>
    private string fBDO_NazwaUzytkownika;
    [Size(255)]
    [DisplayName("BDO (ClientId)")]
    public string BDO_NazwaUzytkownika
    {
        get => fBDO_NazwaUzytkownika;
        set => SetPropertyValue(nameof(BDO_NazwaUzytkownika), ref fBDO_NazwaUzytkownika, value);
    }
    
    private string fBDO_Haslo;
    [Size(255)]
    [DisplayName("BDO (ClientSecret)")]
    public string BDO_Haslo
    {
        get => fBDO_Haslo;
        set => SetPropertyValue(nameof(BDO_Haslo), ref fBDO_Haslo, value);
    }
    
    private bool fBDO_KontoTestowe;
    [DisplayName("BDO (Konto testowe)")]
    public bool BDO_KontoTestowe
    {
        get => fBDO_KontoTestowe;
        set => SetPropertyValue(nameof(BDO_KontoTestowe), ref fBDO_KontoTestowe, value);
    }

    // -- pola niezapisywane
    [DisplayName("Ulica"), NonPersistent]
    public string PelnaUlica => Text.CalyAdres(fUlica, fNrDomu, fNrLokalu);

    /// <summary>
    /// Builds two lines joined by "\n": first PelnaUlica, then the postal code and town joined by a
    /// space.
    /// </summary>
    [Delayed(), NonPersistent]
    public string PelnyAdres => TextModel.Polacz("\n", PelnaUlica, TextModel.Polacz(" ", fKodPocztowy, fMiasto));
    
    /// <summary>
    /// Turns the two-line address into a single line by replacing each "\n" with ", ", so "A\nB"
    /// becomes "A, B". A line break stored inside a field value is replaced in the same way.
    /// </summary>
    [Delayed, NonPersistent]
    public string PelnyAdresWiersz => PelnyAdres.Replace("\n", ", ");
    
    /// <summary>
    /// Joins up to four parts with "\n": the name, the two-line address, then NIP and REGON, each
    /// behind its label. An empty NIP or REGON passes null instead of a bare "NIP " or "REGON "
    /// label.
    /// </summary>
    [NonPersistent]
    public string Dane => TextModel.Polacz("\n", fNazwa, PelnyAdres, string.IsNullOrEmpty(fNIP) ? null : "NIP " + fNIP, string.IsNullOrEmpty(fREGON) ? null : "REGON " + fREGON);
    
    /// <summary>
    /// This is Dane without the tax numbers; MiejscePrzeznaczenia falls back to it.
    /// </summary>
    [NonPersistent]
    public string Dane_Nazwa_Adres => TextModel.Polacz("\n", fNazwa, PelnyAdres);
    
    /// <summary>
    /// Every line break becomes ", ", including the one inside PelnyAdres, so the whole block of
    /// name, address and numbers ends up on one line.
    /// </summary>
    [NonPersistent]
    public string Dane_Wiersz => Dane.Replace("\n", ", ");

    /// <summary>
    /// Static members are not mapped by XPO at all: these read the firm's record from the
    /// connected database on every call.
    /// </summary>
    [NonPersistent, Delayed()]
    public static string DaneFirmy => Odczytaj(f => f.Dane);
    /// <summary>
    /// Odczytaj returns "" when no record exists. When a record exists whose Nazwa is null, that
    /// null is returned as it is.
    /// </summary>
    [NonPersistent, Delayed()]
    public static string Firma_Nazwa => Odczytaj(f => f.Nazwa);
    /// <summary>
    /// Builds the branch block in the same shape as Dane: the branch name, the street line from
    /// Text.CalyAdres, the postal code and town, then the telephone behind "tel. " only when it is
    /// non-empty.
    /// </summary>
    [NonPersistent]
    public string DaneOddzialu => TextModel.Polacz("\n", fLokalnyOddzial_Nazwa, Text.CalyAdres(fLokalnyOddzial_Ulica, fLokalnyOddzial_NrDomu, fLokalnyOddzial_NrLokalu),
        TextModel.Polacz(" ", fLokalnyOddzial_KodPocztowy, fLokalnyOddzial_Miasto), string.IsNullOrEmpty(fLokalnyOddzial_Telefon) ? null : "tel. " + fLokalnyOddzial_Telefon);

    /// <summary>
    /// Gives the firm block followed by the branch block on the next line. Both come from this
    /// object's own fields, with no database read.
    /// </summary>
    [NonPersistent]
    public string DaneFirmyOddzial => TextModel.Polacz("\n", Dane, DaneOddzialu);
    /// <summary>
    /// This static counterpart reads the stored record through Odczytaj, so unsaved edits on a
    /// loaded instance do not appear in it.
    /// </summary>
    [NonPersistent]
    public static string DaneFirmy_Oddzial => Odczytaj(f => f.DaneFirmyOddzial);
    /// <summary>
    /// Adds one more line to Dane, holding the telephone and fax joined by ", ". Each gets its
    /// label ("tel. ", "fax ") and is replaced by null when empty.
    /// </summary>
    [NonPersistent]
    public static string DaneFirmy_Telefon => Odczytaj(f => TextModel.Polacz("\n", f.Dane, TextModel.Polacz(", ",
        string.IsNullOrEmpty(f.Telefon) ? null : "tel. " + f.Telefon, string.IsNullOrEmpty(f.Fax) ? null : "fax " + f.Fax)));
    /// <summary>
    /// The name goes through TextModel.Html and is wrapped in &lt;b&gt;, followed by "&lt;br&gt;".
    /// The address and NIP text then goes through TextModel.Html as one piece. REGON is left out
    /// here, unlike in Dane.
    /// </summary>
    [NonPersistent]
    public static string DaneFirmyHTML => Odczytaj(f => "<b>" + TextModel.Html(f.Nazwa) + "</b><br>" + TextModel.Html(TextModel.Polacz("\n", f.PelnyAdres, string.IsNullOrEmpty(f.NIP) ? null : "NIP " + f.NIP)));

    /// <summary>A text of the firm's record in the connected database, read in a session of its own; "" when there is no record.</summary>
    static string Odczytaj(System.Func<xPieczatka, string> tekst)
    {
        // Each call opens a new Session on the shared data layer and disposes it on exit. The read
        // therefore sees the committed database state, not objects held in any caller's session.
        // Only the computed text leaves the using block, and every access to a static text
        // property costs one query.
        using (var sesja = new Session(XpoDefault.DataLayer))
        {
            var firma = Pobierz(sesja);
            // When there is no row, the result is "". When a row exists, whatever tekst returns is
            // passed through unchanged, even null.
            return firma == null ? "" : tekst(firma);
        }
    }


    /// <summary>
    /// With null criteria, FindObject returns one xPieczatka or null, and when there are several
    /// rows, nothing here fixes which one comes back. InTransaction also lets it see objects
    /// created or changed in the given session but not yet committed, so a record just created in
    /// the same unit of work is found before commit.
    /// </summary>
    public static xPieczatka Pobierz(Session sesja)
    {
        return sesja.FindObject<xPieczatka>(PersistentCriteriaEvaluationBehavior.InTransaction, null);
    }
    /// <summary>Where the firm's waste goes: its place of business, or its address when none is given.</summary>
    [NonPersistent]
    public static string MiejscePrzeznaczenia => Odczytaj(f => string.IsNullOrWhiteSpace(f.MiejsceDzialalnosci) ? f.Dane_Nazwa_Adres : f.MiejsceDzialalnosci);

    /// <summary>
    /// The free-text place of business is the first line and the structured address the second.
    /// MiejscePrzeznaczenia tests this joined text with IsNullOrWhiteSpace, so it falls back to the
    /// firm's address only when the joined text is blank.
    /// </summary>
    [NonPersistent]
    public string MiejsceDzialalnosci => TextModel.Polacz("\n", fMiejsceProwadzeniaDzialalnosci, AdresMiejscaDzialalnosci);

    /// <summary>
    /// Keeps the address on one line: the street line from Text.CalyAdres, then ", ", then the
    /// postal code and town joined by a space.
    /// </summary>
    [NonPersistent]
    public string AdresMiejscaDzialalnosci => TextModel.Polacz(", ", Text.CalyAdres(fMiejsceProwadzenia_Ulica, fMiejsceProwadzenia_NrDomu, fMiejsceProwadzenia_NrLokalu),
        TextModel.Polacz(" ", fMiejsceProwadzenia_KodPocztowy, fMiejsceProwadzenia_Miasto));
    

    /// <summary>Creates the firm's record in the connected database when there is none.</summary>
    public static void UtworzDomyslne()
    {
        using (UnitOfWork uow = new UnitOfWork(XpoDefault.DataLayer))
        {
            // Returning here disposes the unit of work without committing, and nothing has been
            // changed at that point.
            if (Pobierz(uow) != null) return;
            // The new object has already received KodKraju "PL" from AfterConstruction. Save marks
            // it for insertion, and CommitChanges then writes it.
            new xPieczatka(uow).Save();
            uow.CommitChanges();
        }
    }

    /// <summary>Brings the schema up to date and repairs the firm's record: creates it when missing, fills
    /// the country code, and cleans NIP and REGON as xKontrahent does.</summary>
    public static void Popraw()
    {
        using (UnitOfWork uow = new UnitOfWork(XpoDefault.DataLayer))
        {
            // UpdateSchema runs first, so the table and its columns exist before Pobierz queries
            // them; a query against a missing table or column would fail.
            uow.UpdateSchema();
            // A missing record is created here too, and AfterConstruction has then already set its
            // country code.
            xPieczatka firma = Pobierz(uow) ?? new xPieczatka(uow);
            // This covers stored records whose code is null, empty or whitespace only.
            if (string.IsNullOrWhiteSpace(firma.KodKraju)) firma.KodKraju = "PL";
            // NIP passes through PopraweOznaczeniePolskiegoNIP first, and that result goes through
            // WyczyscNumeryNIPPESELREGON. REGON gets only the second step.
            firma.NIP = Text.WyczyscNumeryNIPPESELREGON(Text.PopraweOznaczeniePolskiegoNIP(firma.NIP));
            firma.REGON = Text.WyczyscNumeryNIPPESELREGON(firma.REGON);
            // SetPropertyValue records a change only when the new value differs from the old one,
            // so assigning back an unchanged NIP or REGON does not by itself mark that property as
            // modified.
            firma.Save();
            uow.CommitChanges();
        }
    }

    /// <summary>
    /// XPO calls this only when a new object is created in code, not when one is loaded, so stored
    /// records keep whatever country code they already have. The base call runs first so that XPO's
    /// own initialisation is complete before the property is set.
    /// </summary>
    public override void AfterConstruction()
    {
        base.AfterConstruction();
        KodKraju = "PL";
    }
}
