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
    [OptimisticLocking(true)]
    public class Czynnosc : XPLiteObject
    {
        private int fId;
        private xKontrahent fKontrahent;
        private Uzytkownik fUzytkownik;
        private DateTime fDataWykonania;
        private string fTemat;
        private string fTresc;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Czynnosc(Session session)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Czynnosc()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void AfterConstruction()
        {
        }

        [Key(true)]
        public int Id
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return 0;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        public xKontrahent Kontrahent
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }
               
        public Uzytkownik Uzytkownik
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        public DateTime DataWykonania
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return DateTime.Now;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        [Size(512)]
        public string Temat
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        [Size(SizeAttribute.Unlimited)]
        public string Tresc
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

     
    }


}
