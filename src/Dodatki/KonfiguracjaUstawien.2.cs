using DevExpress.Xpo;

namespace Allemex.Dodatki
{
    /// <summary>
    /// Maps to the konfiguracja_ustawien table. With optimistic locking on, XPO keeps a lock field
    /// and rejects a save of a row that another session changed after it was loaded. Every setting
    /// below is static, so none of them is read from or written to that row.
    /// </summary>
    [Persistent("konfiguracja_ustawien"), OptimisticLocking(true)]
    public class KonfiguracjaUstawien : XPLiteObject
    {
        /// <summary>
        /// Every setting in this class works the same way: the getter returns a fixed value and the
        /// setter throws the value away. Assigning a setting and reading it back returns the fixed
        /// value, not the one assigned, so a settings form will not keep what the user enters.
        /// </summary>
        [DelayedAttribute, NonPersistentAttribute]
        public static bool Kontrahenci_NieWeryfikujKodu
        {
            get
            {
                return true;
            }
            set
            {
            }
        }

        /// <summary>
        /// Reads true, the same as Kontrahenci_NieWeryfikujKodu.
        /// </summary>
        [NonPersistentAttribute, DelayedAttribute]
        public static bool Kontrahenci_WeryfikujKod
        {
            get
            {
                return true;
            }
            set
            {
            }
        }


        [DelayedAttribute, NonPersistentAttribute]
        public static bool AutomatycznaAktualizacja
        {
            get
            {
                return true;
            }
            set
            {
            }
        }


        /// <summary>
        /// Always null. Path code must handle null before calling Path.Combine or opening a
        /// directory, or it throws.
        /// </summary>
        [DelayedAttribute, NonPersistentAttribute]
        public static string BibliotekaPlikow_Folder
        {
            get
            {
                return null;
            }
            set
            {
            }
        }


        /// <summary>
        /// Always null. Code that falls back to the system temp folder must test for null, not only
        /// for an empty string.
        /// </summary>
        [NonPersistentAttribute, DelayedAttribute]
        public static string FolderTymczasowy
        {
            get
            {
                return null;
            }
            set
            {
            }
        }


        /// <summary>
        /// SSL is always requested, whatever server settings are given.
        /// </summary>
        [DelayedAttribute, NonPersistentAttribute]
        public static bool EMAIL_SMTP_SSL
        {
            get
            {
                return true;
            }
            set
            {
            }
        }


        /// <summary>
        /// Always null. Code that splits this into a recipient list must first check for null.
        /// </summary>
        [NonPersistentAttribute, DelayedAttribute]
        public static string EMAIL_SMTP_Odbiorcy
        {
            get
            {
                return null;
            }
            set
            {
            }
        }


        /// <summary>
        /// Always null. SmtpClient has no host to send to unless the caller supplies one.
        /// </summary>
        [NonPersistentAttribute, DelayedAttribute]
        public static string EMAIL_SMTP_AdresSerwera
        {
            get
            {
                return null;
            }
            set
            {
            }
        }


        /// <summary>
        /// Always 0. This is not a usable SMTP port, so callers must supply their own port or skip
        /// sending.
        /// </summary>
        [NonPersistentAttribute, DelayedAttribute]
        public static int EMAIL_SMTP_PortSerwera
        {
            get
            {
                return 0;
            }
            set
            {
            }
        }


        [NonPersistentAttribute, DelayedAttribute]
        public static string EMAIL_SMTP_NazwaUzytkownika
        {
            get
            {
                return null;
            }
            set
            {
            }
        }


        /// <summary>
        /// Always null, so an SMTP credential built from this has no password.
        /// </summary>
        [NonPersistentAttribute, DelayedAttribute]
        public static string EMAIL_SMTP_Haslo
        {
            get
            {
                return null;
            }
            set
            {
            }
        }


        /// <summary>
        /// Always null. A MailAddress built from it throws, so the caller must check for null
        /// first.
        /// </summary>
        [NonPersistentAttribute, DelayedAttribute]
        public static string EMAIL_AdresNadawcy
        {
            get
            {
                return null;
            }
            set
            {
            }
        }


        [NonPersistentAttribute, DelayedAttribute]
        public static string EMAIL_AdresOdbiorcy
        {
            get
            {
                return null;
            }
            set
            {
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
                return true;
            }
            set
            {
            }
        }


        /// <summary>
        /// Always null. Contact details shown to the user from here must allow for null.
        /// </summary>
        [NonPersistentAttribute, DelayedAttribute]
        public static string Zgloszenia_Telefon
        {
            get
            {
                return null;
            }
            set
            {
            }
        }


        [NonPersistentAttribute, DelayedAttribute]
        public static string Zgloszenia_AdresEmail
        {
            get
            {
                return null;
            }
            set
            {
            }
        }


        /// <summary>
        /// Only the NonPersistent attribute is set here. The property always reads true.
        /// </summary>
        [NonPersistentAttribute]
        public static bool PPO2_SkutekMagazynowy
        {
            get
            {
                return true;
            }
            set
            {
            }
        }


        /// <summary>
        /// Always null, so no product group is ever preselected from this setting.
        /// </summary>
        [NonPersistentAttribute]
        public static string Logistyka_GrupaTowaru
        {
            get
            {
                return null;
            }
            set
            {
            }
        }
        [NonPersistentAttribute, DelayedAttribute]
        public static string Logistyka_CenaPaliwa
        {
            get
            {
                return null;
            }
            set
            {
            }
        }


        /// <summary>
        /// Always null. Service clients built from this address need their own fallback.
        /// </summary>
        [NonPersistentAttribute, DelayedAttribute]
        public static string dsERP_AdresUslugi
        {
            get
            {
                return null;
            }
            set
            {
            }
        }


        [NonPersistentAttribute, DelayedAttribute]
        public static string dsERP_BazaCentralna
        {
            get
            {
                return null;
            }
            set
            {
            }
        }


        [DelayedAttribute, NonPersistentAttribute]
        public static string dsM_AdresUslugi
        {
            get
            {
                return null;
            }
            set
            {
            }
        }


        /// <summary>
        /// Always 0. A numbering sequence that starts from this value starts at 0 every time.
        /// </summary>
        [NonPersistentAttribute, DelayedAttribute]
        public static int dsERP_NumerDostawy
        {
            get
            {
                return 0;
            }
            set
            {
            }
        }


        [NonPersistentAttribute, DelayedAttribute]
        public static bool dsERP_PobierajCennik
        {
            get
            {
                return true;
            }
            set
            {
            }
        }


        /// <summary>
        /// Always 0 while dsERP_PobierajCennik reads true. Any interval or timer based on this has
        /// a zero length.
        /// </summary>
        [NonPersistentAttribute, DelayedAttribute]
        public static int dsERP_PobierajCennik_Czas
        {
            get
            {
                return 0;
            }
            set
            {
            }
        }


        /// <summary>
        /// Always null, as is Stacja_DekodowanieDowodow below.
        /// </summary>
        [DelayedAttribute, NonPersistentAttribute]
        public static string Stacja_FolderDowodow
        {
            get
            {
                return null;
            }
            set
            {
            }
        }


        [NonPersistentAttribute, DelayedAttribute]
        public static string Stacja_DekodowanieDowodow
        {
            get
            {
                return null;
            }
            set
            {
            }
        }


        /// <summary>
        /// Always true, so vehicle intake input is treated as upper case.
        /// </summary>
        [DelayedAttribute, NonPersistentAttribute]
        public static bool Stacja_PrzyjeciePojazdu_WielkieLitery
        {
            get
            {
                return true;
            }
            set
            {
            }
        }


        /// <summary>
        /// Always 0. Whatever picks the barcode type for the parts warehouse gets 0.
        /// </summary>
        [DelayedAttribute, NonPersistentAttribute]
        public static int Stacja_MagazynCzesci_KodKreskowy
        {
            get
            {
                return 0;
            }
            set
            {
            }
        }


        [NonPersistentAttribute, DelayedAttribute]
        public static bool Stacja_SprawdzajSynchronizacje
        {
            get
            {
                return true;
            }
            set
            {
            }
        }


        /// <summary>
        /// Always null, so no earlier synchronisation is ever recorded. Any date parsing must
        /// handle null.
        /// </summary>
        [NonPersistentAttribute, DelayedAttribute]
        public static string Stacja_OstatniaSynchronizacja
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        
        /// <summary>
        /// Always null. Code that builds identifiers from the station number must handle null.
        /// </summary>
        [NonPersistentAttribute, DelayedAttribute]
        public static string Stacja_NumerStacji
        {
            get
            {
                return null;
            }
            set
            {
            }
        }


        [DelayedAttribute, NonPersistentAttribute]
        public static string Stacja_Ustawienia_WystawiajacyZaswiadczenia
        {
            get
            {
                return null;
            }
            set
            {
            }
        }
        

        [NonPersistentAttribute, DelayedAttribute]
        public static string Stacja_DemontazPojazdow_DomyslnaKategoria
        {
            get
            {
                return null;
            }
            set
            {
            }
        }


        /// <summary>
        /// Always true, so the certificate list is limited to the current year.
        /// </summary>
        [NonPersistentAttribute, DelayedAttribute]
        public static bool Stacja_ListaZaswiadczen_BiezacyRok
        {
            get
            {
                return true;
            }
            set
            {
            }
        }

        [NonPersistentAttribute, DelayedAttribute]
        public static bool Stacja_Zaswiadczenie_NiePrzepisujMasy
        {
            get
            {
                return true;
            }
            set
            {
            }
        }

        [NonPersistentAttribute, DelayedAttribute]
        public static bool PrzyjeciePojazdu_DrukujRocznik
        {
            get
            {
                return true;
            }
            set
            {
            }
        }


        /// <summary>
        /// Always 0, so any lookup of the authorised person by this id starts from 0.
        /// </summary>
        [NonPersistentAttribute, DelayedAttribute]
        public static int Stacja_Zaswiadczenie_Upowazniony
        {
            get
            {
                return 0;
            }
            set
            {
            }
        }


        [NonPersistentAttribute, DelayedAttribute]
        public static string Stacja_Wniosek_DomyslnaTresc
        {
            get
            {
                return null;
            }
            set
            {
            }
        }


        /// <summary>
        /// Always true, as are the waste-records switches that follow.
        /// </summary>
        [NonPersistentAttribute, DelayedAttribute]
        public static bool Magazyn_IgnorujKodyOdpadow
        {
            get
            {
                return true;
            }
            set
            {
            }
        }


        [NonPersistentAttribute, DelayedAttribute]
        public static bool EwidencjaOdpadow_Pomin_PozycjeKEO
        {
            get
            {
                return true;
            }
            set
            {
            }
        }


        [NonPersistentAttribute, DelayedAttribute]
        public static bool EwidencjaOdpadow_WeryfikujDecyzje
        {
            get
            {
                return true;
            }
            set
            {
            }
        }


        [NonPersistentAttribute, DelayedAttribute]
        public static bool EwidencjaOdpadow_WeryfikujDecyzje_Przejmujacego
        {
            get
            {
                return true;
            }
            set
            {
            }
        }


        /// <summary>
        /// Always 0, so the first or default print type is used.
        /// </summary>
        [NonPersistentAttribute, DelayedAttribute]
        public static int RWSprzet_RodzajWydruku
        {
            get
            {
                return 0;
            }
            set
            {
            }
        }


        /// <summary>
        /// The PPS warehouse and branch ids below all read 0. Queries filtering by them must allow
        /// for no matching record.
        /// </summary>
        [NonPersistentAttribute, DelayedAttribute]
        public static int PPS_3_MagazynOdpadow
        {
            get
            {
                return 0;
            }
            set
            {
            }
        }


        [NonPersistentAttribute, DelayedAttribute]
        public static int PPS_2_DomyslnyOddzial
        {
            get
            {
                return 0;
            }
            set
            {
            }
        }


        [NonPersistentAttribute, DelayedAttribute]
        public static int PPS_3_MagazynSprzetu
        {
            get
            {
                return 0;
            }
            set
            {
            }
        }


        [DelayedAttribute, NonPersistentAttribute]
        public static bool PPS_3_UzywajKEO
        {
            get
            {
                return true;
            }
            set
            {
            }
        }


        [DelayedAttribute, NonPersistentAttribute]
        public static string Towary_WydrukCennika_Komentarz
        {
            get
            {
                return null;
            }
            set
            {
            }
        }


        /// <summary>
        /// Always true, as is Towary_BlokujDuplikaty.
        /// </summary>
        [DelayedAttribute, NonPersistentAttribute]
        public static bool Towary_ZapamietujNazwyKolumn
        {
            get
            {
                return true;
            }
            set
            {
            }
        }


        [DelayedAttribute, NonPersistentAttribute]
        public static bool Towary_BlokujDuplikaty
        {
            get
            {
                return true;
            }
            set
            {
            }
        }


        /// <summary>
        /// Always null. This is not a Guid, so Guid.Parse on it throws.
        /// </summary>
        [DelayedAttribute, NonPersistentAttribute]
        public static string UUID_Oddzialu
        {
            get
            {
                return null;
            }
            set
            {
            }
        }


        [NonPersistentAttribute, DelayedAttribute]
        public static bool ParagonFiskalny_DrukujKomentarz
        {
            get
            {
                return true;
            }
            set
            {
            }
        }


        /// <summary>
        /// Always true, so receipts are handled in the mode without a cash register.
        /// </summary>
        [NonPersistentAttribute, DelayedAttribute]
        public static bool ParagonFiskalny_BezKasy
        {
            get
            {
                return true;
            }
            set
            {
            }
        }


        [NonPersistentAttribute, DelayedAttribute]
        public static bool ParagonFiskalny_BlokujPonowyWydruk
        {
            get
            {
                return true;
            }
            set
            {
            }
        }


        /// <summary>
        /// Always null. Any comparison with an entered code must handle null.
        /// </summary>
        [NonPersistentAttribute, DelayedAttribute]
        public static string Akcept_KodDostepu
        {
            get
            {
                return null;
            }
            set
            {
            }
        }


        [NonPersistentAttribute, DelayedAttribute]
        public static bool Akcept_PotwierdzenieUsuniecia
        {
            get
            {
                return true;
            }
            set
            {
            }
        }


        /// <summary>
        /// Always true, so interface changes are always locked.
        /// </summary>
        [DelayedAttribute, NonPersistentAttribute]
        public static bool Uprawnienia_ZablokujModyfikacjeInterfejsu
        {
            get
            {
                return true;
            }
            set
            {
            }
        }

        
        /// <summary>
        /// Always true, as are the FPOM print switches after it.
        /// </summary>
        [NonPersistentAttribute, DelayedAttribute]
        public static bool FPOM_Drukuj_GotowkeOtrzymalem
        {
            get
            {
                return true;
            }

            set
            {
            }
        }

        [NonPersistentAttribute, DelayedAttribute]
        public static bool FPOM_Drukuj_Podsumanie_Mg
        {
            get
            {
                return true;
            }

            set
            {
            }
        }


        [DelayedAttribute, NonPersistentAttribute]
        public static bool Interfejs_ZapamietujDostosowanieOkien
        {
            get
            {
                return true;
            }
            set
            {
            }
        }

        [NonPersistentAttribute, DelayedAttribute]
        public static bool FPOM_BlokujNetto
        {
            get
            {
                return true;
            }
            set
            {
            }
        }


        [NonPersistentAttribute, DelayedAttribute]
        public static bool FPOM_ZbiorczeKW
        {
            get
            {
                return true;
            }
            set
            {
            }
        }

        /// <summary>
        /// Always true, the same as FPOM_ZbiorczeKW.
        /// </summary>
        [DelayedAttribute, NonPersistentAttribute]
        public static bool UKS_ZSEiE_ZbiorczeKW
        {
            get
            {
                return true;
            }
            set
            {
            }
        }


        /// <summary>
        /// Always 0. If this is passed to Encoding.GetEncoding as a code page, 0 gives the system
        /// default ANSI encoding.
        /// </summary>
        [NonPersistentAttribute, DelayedAttribute]
        public static int FPOM_Drukuj_WydrukTekstowy_KodowanieZnakow
        {
            get
            {
                return 0;
            }
            set
            {
            }
        }


    }
}
