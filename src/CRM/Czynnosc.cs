/*
 * Persists one CRM activity through DevExpress XPO: the contractor, the user, the date it was
 * carried out, a subject and a body text. Every setter goes through SetPropertyValue, so XPO
 * records the change and raises property-changed notifications that bound editors and the save
 * logic rely on. New objects get the current time as their date from AfterConstruction, while
 * loaded objects keep their stored date.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.CompilerServices;
using DevExpress.Xpo;
using Allemex.Dodatki;
using Allemex.Kontrahenci;
using Allemex.Towary;
using ImageConverter = System.Drawing.ImageConverter;

namespace Allemex.CRM
{
    /// <summary>
    /// Asks XPO to use optimistic locking for this class, so saving a row that was changed
    /// elsewhere after it was loaded fails instead of silently overwriting it.
    /// </summary>
    [OptimisticLocking(true)]
    public class Czynnosc : XPLiteObject
    {
        private int fId;
        private xKontrahent fKontrahent;
        private Uzytkownik fUzytkownik;
        private DateTime fDataWykonania;
        private string fTemat;
        private string fTresc;

        /// <summary>
        /// Used when the object belongs to a specific session, which is the usual way to load or
        /// create records.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Czynnosc(Session session) : base(session)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Czynnosc() : base()
        {
        }

        /// <summary>
        /// XPO calls this only for newly created objects, not for ones read from the database. The
        /// date is written to the field directly, so no change notification is raised. It is still
        /// stored when the new object is first saved.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void AfterConstruction()
        {
            base.AfterConstruction();
            fDataWykonania = DateTime.Now;
        }

        /// <summary>
        /// The database generates the key, so new objects should not be given an Id.
        /// </summary>
        [Key(true)]
        public int Id
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return fId;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetPropertyValue(nameof(Id), ref fId, value);
            }
        }

        /// <summary>
        /// Stored as a reference to another persistent object, which XPO maps to a key column.
        /// </summary>
        public xKontrahent Kontrahent
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return fKontrahent;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetPropertyValue(nameof(Kontrahent), ref fKontrahent, value);
            }
        }
               
        public Uzytkownik Uzytkownik
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return fUzytkownik;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetPropertyValue(nameof(Uzytkownik), ref fUzytkownik, value);
            }
        }

        public DateTime DataWykonania
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return fDataWykonania;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetPropertyValue(nameof(DataWykonania), ref fDataWykonania, value);
            }
        }

        /// <summary>
        /// Limits the subject column to 512 characters.
        /// </summary>
        [Size(512)]
        public string Temat
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return fTemat;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetPropertyValue(nameof(Temat), ref fTemat, value);
            }
        }

        /// <summary>
        /// An unlimited size maps to a large text column for the body.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        public string Tresc
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return fTresc;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetPropertyValue(nameof(Tresc), ref fTresc, value);
            }
        }

     
    }


}
