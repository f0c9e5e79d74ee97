using DevExpress.Xpo;

namespace Allemex.Dodatki
{
    /// <summary>
    /// Maps to the konfiguracja_ustawien table. With optimistic locking on, XPO keeps a lock field
    /// and rejects a save of a row that another session changed after it was loaded. Every setting
    /// below is static and kept in a row of its own in that table, found by its name.
    /// </summary>
    public partial class KonfiguracjaUstawien : XPLiteObject
    {
        /// <summary>
        /// Every setting in this class works the same way: the getter reads the stored value and the
        /// setter stores it. Assigning a setting and reading it back returns the one assigned, also
        /// in a later run; a setting never written reads the default shown in its description.
        /// </summary>
        [DelayedAttribute, NonPersistentAttribute]
        public static bool Kontrahenci_NieWeryfikujKodu
        {
            get
            {
                return _GetBool(nameof(Kontrahenci_NieWeryfikujKodu), true);
            }
            set
            {
                _Set(nameof(Kontrahenci_NieWeryfikujKodu), value);
            }
        }

        /// <summary>
        /// Reads true until set, the same as Kontrahenci_NieWeryfikujKodu.
        /// </summary>
        [NonPersistentAttribute, DelayedAttribute]
        public static bool Kontrahenci_WeryfikujKod
        {
            get
            {
                return _GetBool(nameof(Kontrahenci_WeryfikujKod), true);
            }
            set
            {
                _Set(nameof(Kontrahenci_WeryfikujKod), value);
            }
        }


        [DelayedAttribute, NonPersistentAttribute]
        public static bool AutomatycznaAktualizacja
        {
            get
            {
                return _GetBool(nameof(AutomatycznaAktualizacja), true);
            }
            set
            {
                _Set(nameof(AutomatycznaAktualizacja), value);
            }
        }


        /// <summary>
        /// Null until set. Path code must handle null before calling Path.Combine or opening a
        /// directory, or it throws.
        /// </summary>
        [DelayedAttribute, NonPersistentAttribute]
        public static string BibliotekaPlikow_Folder
        {
            get
            {
                return _GetString(nameof(BibliotekaPlikow_Folder));
            }
            set
            {
                _Set(nameof(BibliotekaPlikow_Folder), value);
            }
        }


        /// <summary>
        /// Null until set. Code that falls back to the system temp folder must test for null, not only
        /// for an empty string.
        /// </summary>
        [NonPersistentAttribute, DelayedAttribute]
        public static string FolderTymczasowy
        {
            get
            {
                return _GetString(nameof(FolderTymczasowy));
            }
            set
            {
                _Set(nameof(FolderTymczasowy), value);
            }
        }


        /// <summary>
        /// SSL is requested until this is set to false.
        /// </summary>
        [DelayedAttribute, NonPersistentAttribute]
        public static bool EMAIL_SMTP_SSL
        {
            get
            {
                return _GetBool(nameof(EMAIL_SMTP_SSL), true);
            }
            set
            {
                _Set(nameof(EMAIL_SMTP_SSL), value);
            }
        }


        /// <summary>
        /// Null until set. Code that splits this into a recipient list must first check for null.
        /// </summary>
        [NonPersistentAttribute, DelayedAttribute]
        public static string EMAIL_SMTP_Odbiorcy
        {
            get
            {
                return _GetString(nameof(EMAIL_SMTP_Odbiorcy));
            }
            set
            {
                _Set(nameof(EMAIL_SMTP_Odbiorcy), value);
            }
        }


        /// <summary>
        /// Null until set. SmtpClient has no host to send to unless the caller supplies one.
        /// </summary>
        [NonPersistentAttribute, DelayedAttribute]
        public static string EMAIL_SMTP_AdresSerwera
        {
            get
            {
                return _GetString(nameof(EMAIL_SMTP_AdresSerwera));
            }
            set
            {
                _Set(nameof(EMAIL_SMTP_AdresSerwera), value);
            }
        }


        /// <summary>
        /// 0 until set. This is not a usable SMTP port, so callers must supply their own port or skip
        /// sending.
        /// </summary>
        [NonPersistentAttribute, DelayedAttribute]
        public static int EMAIL_SMTP_PortSerwera
        {
            get
            {
                return _GetInt(nameof(EMAIL_SMTP_PortSerwera));
            }
            set
            {
                _Set(nameof(EMAIL_SMTP_PortSerwera), value);
            }
        }


        [NonPersistentAttribute, DelayedAttribute]
        public static string EMAIL_SMTP_NazwaUzytkownika
        {
            get
            {
                return _GetString(nameof(EMAIL_SMTP_NazwaUzytkownika));
            }
            set
            {
                _Set(nameof(EMAIL_SMTP_NazwaUzytkownika), value);
            }
        }


        /// <summary>
        /// Null until set, so an SMTP credential built from this has no password.
        /// </summary>
        [NonPersistentAttribute, DelayedAttribute]
        public static string EMAIL_SMTP_Haslo
        {
            get
            {
                return _GetString(nameof(EMAIL_SMTP_Haslo));
            }
            set
            {
                _Set(nameof(EMAIL_SMTP_Haslo), value);
            }
        }


        /// <summary>
        /// Null until set. A MailAddress built from it throws, so the caller must check for null
        /// first.
        /// </summary>
        [NonPersistentAttribute, DelayedAttribute]
        public static string EMAIL_AdresNadawcy
        {
            get
            {
                return _GetString(nameof(EMAIL_AdresNadawcy));
            }
            set
            {
                _Set(nameof(EMAIL_AdresNadawcy), value);
            }
        }


        [NonPersistentAttribute, DelayedAttribute]
        public static string EMAIL_AdresOdbiorcy
        {
            get
            {
                return _GetString(nameof(EMAIL_AdresOdbiorcy));
            }
            set
            {
                _Set(nameof(EMAIL_AdresOdbiorcy), value);
            }
        }


        /// <summary>
        /// This one has no Delayed attribute, unlike most of its neighbours, but it reads and
        /// writes the same way.
        /// </summary>
        [NonPersistentAttribute]
        public static bool EMAIL_PotwierdzeniePrzeczytania
        {
            get
            {
                return _GetBool(nameof(EMAIL_PotwierdzeniePrzeczytania), true);
            }
            set
            {
                _Set(nameof(EMAIL_PotwierdzeniePrzeczytania), value);
            }
        }


        /// <summary>
        /// Null until set. Contact details shown to the user from here must allow for null.
        /// </summary>
        [NonPersistentAttribute, DelayedAttribute]
        public static string Zgloszenia_Telefon
        {
            get
            {
                return _GetString(nameof(Zgloszenia_Telefon));
            }
            set
            {
                _Set(nameof(Zgloszenia_Telefon), value);
            }
        }


        [NonPersistentAttribute, DelayedAttribute]
        public static string Zgloszenia_AdresEmail
        {
            get
            {
                return _GetString(nameof(Zgloszenia_AdresEmail));
            }
            set
            {
                _Set(nameof(Zgloszenia_AdresEmail), value);
            }
        }


        /// <summary>
        /// Only the NonPersistent attribute is set here. The property reads true until set.
        /// </summary>
        [NonPersistentAttribute]
        public static bool PPO2_SkutekMagazynowy
        {
            get
            {
                return _GetBool(nameof(PPO2_SkutekMagazynowy), true);
            }
            set
            {
                _Set(nameof(PPO2_SkutekMagazynowy), value);
            }
        }


        /// <summary>
        /// Null until set, so no product group is preselected from this setting until then.
        /// </summary>
        [NonPersistentAttribute]
        public static string Logistyka_GrupaTowaru
        {
            get
            {
                return _GetString(nameof(Logistyka_GrupaTowaru));
            }
            set
            {
                _Set(nameof(Logistyka_GrupaTowaru), value);
            }
        }
        [NonPersistentAttribute, DelayedAttribute]
        public static string Logistyka_CenaPaliwa
        {
            get
            {
                return _GetString(nameof(Logistyka_CenaPaliwa));
            }
            set
            {
                _Set(nameof(Logistyka_CenaPaliwa), value);
            }
        }


        /// <summary>
        /// Null until set. Service clients built from this address need their own fallback.
        /// </summary>
        [NonPersistentAttribute, DelayedAttribute]
        public static string dsERP_AdresUslugi
        {
            get
            {
                return _GetString(nameof(dsERP_AdresUslugi));
            }
            set
            {
                _Set(nameof(dsERP_AdresUslugi), value);
            }
        }


        [NonPersistentAttribute, DelayedAttribute]
        public static string dsERP_BazaCentralna
        {
            get
            {
                return _GetString(nameof(dsERP_BazaCentralna));
            }
            set
            {
                _Set(nameof(dsERP_BazaCentralna), value);
            }
        }


        [DelayedAttribute, NonPersistentAttribute]
        public static string dsM_AdresUslugi
        {
            get
            {
                return _GetString(nameof(dsM_AdresUslugi));
            }
            set
            {
                _Set(nameof(dsM_AdresUslugi), value);
            }
        }


        /// <summary>
        /// 0 until set. A numbering sequence that starts from this value starts at 0 every time.
        /// </summary>
        [NonPersistentAttribute, DelayedAttribute]
        public static int dsERP_NumerDostawy
        {
            get
            {
                return _GetInt(nameof(dsERP_NumerDostawy));
            }
            set
            {
                _Set(nameof(dsERP_NumerDostawy), value);
            }
        }


        [NonPersistentAttribute, DelayedAttribute]
        public static bool dsERP_PobierajCennik
        {
            get
            {
                return _GetBool(nameof(dsERP_PobierajCennik), true);
            }
            set
            {
                _Set(nameof(dsERP_PobierajCennik), value);
            }
        }


        /// <summary>
        /// 0 until set, while dsERP_PobierajCennik reads true until set. Any interval or timer based on this has
        /// a zero length.
        /// </summary>
        [NonPersistentAttribute, DelayedAttribute]
        public static int dsERP_PobierajCennik_Czas
        {
            get
            {
                return _GetInt(nameof(dsERP_PobierajCennik_Czas));
            }
            set
            {
                _Set(nameof(dsERP_PobierajCennik_Czas), value);
            }
        }


        /// <summary>
        /// Null until set, as is Stacja_DekodowanieDowodow below.
        /// </summary>
        [DelayedAttribute, NonPersistentAttribute]
        public static string Stacja_FolderDowodow
        {
            get
            {
                return _GetString(nameof(Stacja_FolderDowodow));
            }
            set
            {
                _Set(nameof(Stacja_FolderDowodow), value);
            }
        }


        [NonPersistentAttribute, DelayedAttribute]
        public static string Stacja_DekodowanieDowodow
        {
            get
            {
                return _GetString(nameof(Stacja_DekodowanieDowodow));
            }
            set
            {
                _Set(nameof(Stacja_DekodowanieDowodow), value);
            }
        }


        /// <summary>
        /// True until set, so vehicle intake input is treated as upper case.
        /// </summary>
        [DelayedAttribute, NonPersistentAttribute]
        public static bool Stacja_PrzyjeciePojazdu_WielkieLitery
        {
            get
            {
                return _GetBool(nameof(Stacja_PrzyjeciePojazdu_WielkieLitery), true);
            }
            set
            {
                _Set(nameof(Stacja_PrzyjeciePojazdu_WielkieLitery), value);
            }
        }


        /// <summary>
        /// 0 until set. Whatever picks the barcode type for the parts warehouse gets 0.
        /// </summary>
        [DelayedAttribute, NonPersistentAttribute]
        public static int Stacja_MagazynCzesci_KodKreskowy
        {
            get
            {
                return _GetInt(nameof(Stacja_MagazynCzesci_KodKreskowy));
            }
            set
            {
                _Set(nameof(Stacja_MagazynCzesci_KodKreskowy), value);
            }
        }


        [NonPersistentAttribute, DelayedAttribute]
        public static bool Stacja_SprawdzajSynchronizacje
        {
            get
            {
                return _GetBool(nameof(Stacja_SprawdzajSynchronizacje), true);
            }
            set
            {
                _Set(nameof(Stacja_SprawdzajSynchronizacje), value);
            }
        }


        /// <summary>
        /// Null until set, so no earlier synchronisation is recorded until one is stored. Any date parsing must
        /// handle null.
        /// </summary>
        [NonPersistentAttribute, DelayedAttribute]
        public static string Stacja_OstatniaSynchronizacja
        {
            get
            {
                return _GetString(nameof(Stacja_OstatniaSynchronizacja));
            }
            set
            {
                _Set(nameof(Stacja_OstatniaSynchronizacja), value);
            }
        }

        
        /// <summary>
        /// Null until set. Code that builds identifiers from the station number must handle null.
        /// </summary>
        [NonPersistentAttribute, DelayedAttribute]
        public static string Stacja_NumerStacji
        {
            get
            {
                return _GetString(nameof(Stacja_NumerStacji));
            }
            set
            {
                _Set(nameof(Stacja_NumerStacji), value);
            }
        }


        [DelayedAttribute, NonPersistentAttribute]
        public static string Stacja_Ustawienia_WystawiajacyZaswiadczenia
        {
            get
            {
                return _GetString(nameof(Stacja_Ustawienia_WystawiajacyZaswiadczenia));
            }
            set
            {
                _Set(nameof(Stacja_Ustawienia_WystawiajacyZaswiadczenia), value);
            }
        }
        

        [NonPersistentAttribute, DelayedAttribute]
        public static string Stacja_DemontazPojazdow_DomyslnaKategoria
        {
            get
            {
                return _GetString(nameof(Stacja_DemontazPojazdow_DomyslnaKategoria));
            }
            set
            {
                _Set(nameof(Stacja_DemontazPojazdow_DomyslnaKategoria), value);
            }
        }


        /// <summary>
        /// True until set, so the certificate list is limited to the current year.
        /// </summary>
        [NonPersistentAttribute, DelayedAttribute]
        public static bool Stacja_ListaZaswiadczen_BiezacyRok
        {
            get
            {
                return _GetBool(nameof(Stacja_ListaZaswiadczen_BiezacyRok), true);
            }
            set
            {
                _Set(nameof(Stacja_ListaZaswiadczen_BiezacyRok), value);
            }
        }

        [NonPersistentAttribute, DelayedAttribute]
        public static bool Stacja_Zaswiadczenie_NiePrzepisujMasy
        {
            get
            {
                return _GetBool(nameof(Stacja_Zaswiadczenie_NiePrzepisujMasy), true);
            }
            set
            {
                _Set(nameof(Stacja_Zaswiadczenie_NiePrzepisujMasy), value);
            }
        }

        [NonPersistentAttribute, DelayedAttribute]
        public static bool PrzyjeciePojazdu_DrukujRocznik
        {
            get
            {
                return _GetBool(nameof(PrzyjeciePojazdu_DrukujRocznik), true);
            }
            set
            {
                _Set(nameof(PrzyjeciePojazdu_DrukujRocznik), value);
            }
        }


        /// <summary>
        /// 0 until set, so any lookup of the authorised person by this id starts from 0.
        /// </summary>
        [NonPersistentAttribute, DelayedAttribute]
        public static int Stacja_Zaswiadczenie_Upowazniony
        {
            get
            {
                return _GetInt(nameof(Stacja_Zaswiadczenie_Upowazniony));
            }
            set
            {
                _Set(nameof(Stacja_Zaswiadczenie_Upowazniony), value);
            }
        }


        [NonPersistentAttribute, DelayedAttribute]
        public static string Stacja_Wniosek_DomyslnaTresc
        {
            get
            {
                return _GetString(nameof(Stacja_Wniosek_DomyslnaTresc));
            }
            set
            {
                _Set(nameof(Stacja_Wniosek_DomyslnaTresc), value);
            }
        }


        /// <summary>
        /// True until set, as are the waste-records switches that follow.
        /// </summary>
        [NonPersistentAttribute, DelayedAttribute]
        public static bool Magazyn_IgnorujKodyOdpadow
        {
            get
            {
                return _GetBool(nameof(Magazyn_IgnorujKodyOdpadow), true);
            }
            set
            {
                _Set(nameof(Magazyn_IgnorujKodyOdpadow), value);
            }
        }


        [NonPersistentAttribute, DelayedAttribute]
        public static bool EwidencjaOdpadow_Pomin_PozycjeKEO
        {
            get
            {
                return _GetBool(nameof(EwidencjaOdpadow_Pomin_PozycjeKEO), true);
            }
            set
            {
                _Set(nameof(EwidencjaOdpadow_Pomin_PozycjeKEO), value);
            }
        }


        [NonPersistentAttribute, DelayedAttribute]
        public static bool EwidencjaOdpadow_WeryfikujDecyzje
        {
            get
            {
                return _GetBool(nameof(EwidencjaOdpadow_WeryfikujDecyzje), true);
            }
            set
            {
                _Set(nameof(EwidencjaOdpadow_WeryfikujDecyzje), value);
            }
        }


        [NonPersistentAttribute, DelayedAttribute]
        public static bool EwidencjaOdpadow_WeryfikujDecyzje_Przejmujacego
        {
            get
            {
                return _GetBool(nameof(EwidencjaOdpadow_WeryfikujDecyzje_Przejmujacego), true);
            }
            set
            {
                _Set(nameof(EwidencjaOdpadow_WeryfikujDecyzje_Przejmujacego), value);
            }
        }


        /// <summary>
        /// 0 until set, so the first or default print type is used.
        /// </summary>
        [NonPersistentAttribute, DelayedAttribute]
        public static int RWSprzet_RodzajWydruku
        {
            get
            {
                return _GetInt(nameof(RWSprzet_RodzajWydruku));
            }
            set
            {
                _Set(nameof(RWSprzet_RodzajWydruku), value);
            }
        }


        /// <summary>
        /// The PPS warehouse and branch ids below all read 0 until set. Queries filtering by them must allow
        /// for no matching record.
        /// </summary>
        [NonPersistentAttribute, DelayedAttribute]
        public static int PPS_3_MagazynOdpadow
        {
            get
            {
                return _GetInt(nameof(PPS_3_MagazynOdpadow));
            }
            set
            {
                _Set(nameof(PPS_3_MagazynOdpadow), value);
            }
        }


        [NonPersistentAttribute, DelayedAttribute]
        public static int PPS_2_DomyslnyOddzial
        {
            get
            {
                return _GetInt(nameof(PPS_2_DomyslnyOddzial));
            }
            set
            {
                _Set(nameof(PPS_2_DomyslnyOddzial), value);
            }
        }


        [NonPersistentAttribute, DelayedAttribute]
        public static int PPS_3_MagazynSprzetu
        {
            get
            {
                return _GetInt(nameof(PPS_3_MagazynSprzetu));
            }
            set
            {
                _Set(nameof(PPS_3_MagazynSprzetu), value);
            }
        }


        [DelayedAttribute, NonPersistentAttribute]
        public static bool PPS_3_UzywajKEO
        {
            get
            {
                return _GetBool(nameof(PPS_3_UzywajKEO), true);
            }
            set
            {
                _Set(nameof(PPS_3_UzywajKEO), value);
            }
        }


        [DelayedAttribute, NonPersistentAttribute]
        public static string Towary_WydrukCennika_Komentarz
        {
            get
            {
                return _GetString(nameof(Towary_WydrukCennika_Komentarz));
            }
            set
            {
                _Set(nameof(Towary_WydrukCennika_Komentarz), value);
            }
        }


        /// <summary>
        /// True until set, as is Towary_BlokujDuplikaty.
        /// </summary>
        [DelayedAttribute, NonPersistentAttribute]
        public static bool Towary_ZapamietujNazwyKolumn
        {
            get
            {
                return _GetBool(nameof(Towary_ZapamietujNazwyKolumn), true);
            }
            set
            {
                _Set(nameof(Towary_ZapamietujNazwyKolumn), value);
            }
        }


        [DelayedAttribute, NonPersistentAttribute]
        public static bool Towary_BlokujDuplikaty
        {
            get
            {
                return _GetBool(nameof(Towary_BlokujDuplikaty), true);
            }
            set
            {
                _Set(nameof(Towary_BlokujDuplikaty), value);
            }
        }


        /// <summary>
        /// Null until set. This is not a Guid, so Guid.Parse on it throws.
        /// </summary>
        [DelayedAttribute, NonPersistentAttribute]
        public static string UUID_Oddzialu
        {
            get
            {
                return _GetString(nameof(UUID_Oddzialu));
            }
            set
            {
                _Set(nameof(UUID_Oddzialu), value);
            }
        }


        [NonPersistentAttribute, DelayedAttribute]
        public static bool ParagonFiskalny_DrukujKomentarz
        {
            get
            {
                return _GetBool(nameof(ParagonFiskalny_DrukujKomentarz), true);
            }
            set
            {
                _Set(nameof(ParagonFiskalny_DrukujKomentarz), value);
            }
        }


        /// <summary>
        /// True until set, so receipts are handled in the mode without a cash register.
        /// </summary>
        [NonPersistentAttribute, DelayedAttribute]
        public static bool ParagonFiskalny_BezKasy
        {
            get
            {
                return _GetBool(nameof(ParagonFiskalny_BezKasy), true);
            }
            set
            {
                _Set(nameof(ParagonFiskalny_BezKasy), value);
            }
        }


        [NonPersistentAttribute, DelayedAttribute]
        public static bool ParagonFiskalny_BlokujPonowyWydruk
        {
            get
            {
                return _GetBool(nameof(ParagonFiskalny_BlokujPonowyWydruk), true);
            }
            set
            {
                _Set(nameof(ParagonFiskalny_BlokujPonowyWydruk), value);
            }
        }


        /// <summary>
        /// Null until set. Any comparison with an entered code must handle null.
        /// </summary>
        [NonPersistentAttribute, DelayedAttribute]
        public static string Akcept_KodDostepu
        {
            get
            {
                return _GetString(nameof(Akcept_KodDostepu));
            }
            set
            {
                _Set(nameof(Akcept_KodDostepu), value);
            }
        }


        [NonPersistentAttribute, DelayedAttribute]
        public static bool Akcept_PotwierdzenieUsuniecia
        {
            get
            {
                return _GetBool(nameof(Akcept_PotwierdzenieUsuniecia), true);
            }
            set
            {
                _Set(nameof(Akcept_PotwierdzenieUsuniecia), value);
            }
        }


        /// <summary>
        /// True until set, so interface changes are locked until it is set to false.
        /// </summary>
        [DelayedAttribute, NonPersistentAttribute]
        public static bool Uprawnienia_ZablokujModyfikacjeInterfejsu
        {
            get
            {
                return _GetBool(nameof(Uprawnienia_ZablokujModyfikacjeInterfejsu), true);
            }
            set
            {
                _Set(nameof(Uprawnienia_ZablokujModyfikacjeInterfejsu), value);
            }
        }

        
        /// <summary>
        /// True until set, as are the FPOM print switches after it.
        /// </summary>
        [NonPersistentAttribute, DelayedAttribute]
        public static bool FPOM_Drukuj_GotowkeOtrzymalem
        {
            get
            {
                return _GetBool(nameof(FPOM_Drukuj_GotowkeOtrzymalem), true);
            }

            set
            {
                _Set(nameof(FPOM_Drukuj_GotowkeOtrzymalem), value);
            }
        }

        [NonPersistentAttribute, DelayedAttribute]
        public static bool FPOM_Drukuj_Podsumanie_Mg
        {
            get
            {
                return _GetBool(nameof(FPOM_Drukuj_Podsumanie_Mg), true);
            }

            set
            {
                _Set(nameof(FPOM_Drukuj_Podsumanie_Mg), value);
            }
        }


        [DelayedAttribute, NonPersistentAttribute]
        public static bool Interfejs_ZapamietujDostosowanieOkien
        {
            get
            {
                return _GetBool(nameof(Interfejs_ZapamietujDostosowanieOkien), true);
            }
            set
            {
                _Set(nameof(Interfejs_ZapamietujDostosowanieOkien), value);
            }
        }

        [NonPersistentAttribute, DelayedAttribute]
        public static bool FPOM_BlokujNetto
        {
            get
            {
                return _GetBool(nameof(FPOM_BlokujNetto), true);
            }
            set
            {
                _Set(nameof(FPOM_BlokujNetto), value);
            }
        }


        [NonPersistentAttribute, DelayedAttribute]
        public static bool FPOM_ZbiorczeKW
        {
            get
            {
                return _GetBool(nameof(FPOM_ZbiorczeKW), true);
            }
            set
            {
                _Set(nameof(FPOM_ZbiorczeKW), value);
            }
        }

        /// <summary>
        /// True until set, the same as FPOM_ZbiorczeKW.
        /// </summary>
        [DelayedAttribute, NonPersistentAttribute]
        public static bool UKS_ZSEiE_ZbiorczeKW
        {
            get
            {
                return _GetBool(nameof(UKS_ZSEiE_ZbiorczeKW), true);
            }
            set
            {
                _Set(nameof(UKS_ZSEiE_ZbiorczeKW), value);
            }
        }


        /// <summary>
        /// 0 until set. If this is passed to Encoding.GetEncoding as a code page, 0 gives the system
        /// default ANSI encoding.
        /// </summary>
        [NonPersistentAttribute, DelayedAttribute]
        public static int FPOM_Drukuj_WydrukTekstowy_KodowanieZnakow
        {
            get
            {
                return _GetInt(nameof(FPOM_Drukuj_WydrukTekstowy_KodowanieZnakow));
            }
            set
            {
                _Set(nameof(FPOM_Drukuj_WydrukTekstowy_KodowanieZnakow), value);
            }
        }


    }
}
