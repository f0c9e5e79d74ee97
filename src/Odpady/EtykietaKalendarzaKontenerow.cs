using DevExpress.Xpo;

using System;
using System.Drawing;
using System.Runtime.CompilerServices;

namespace Allemex.Odpady
{
    [OptimisticLocking(true)]
    [DeferredDeletion(false)]
    public class EtykietaKalendarzaKontenerow : XPBaseObject
    {
        Int64 fId;
        string fNazwa;
        int fKolor;

        /// <summary>The label's key; Termin.Label holds it.</summary>
        [Key(true)]
        public Int64 Id
        {
            get => fId;
            set => SetPropertyValue(nameof(Id), ref fId, value);
        }

        [Size(100)]
        public string Nazwa
        {
            get => fNazwa;
            set => SetPropertyValue(nameof(Nazwa), ref fNazwa, value);
        }

        /// <summary>The colour as an ARGB value.</summary>
        public int Kolor
        {
            get => fKolor;
            set => SetPropertyValue(nameof(Kolor), ref fKolor, value);
        }

        /// <summary>
        /// Not stored in the database. It is computed on read from Kolor.
        /// </summary>
        [NonPersistent]
        public Color KolorRGB
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Color.FromArgb(Kolor);
        }

        /// <summary>
        /// XPBaseObject gives no built-in key, unlike XPObject: Id is the key.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public EtykietaKalendarzaKontenerow()
        {
        }

        public EtykietaKalendarzaKontenerow(Session session) : base(session) { }

        public override string ToString() => Nazwa;
    }
}
