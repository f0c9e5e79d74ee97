/*
 * Stores a proposal to swap a contractor's container, linking a Kontener and an xKontrahent with a
 * date and a status. A new proposal is dated today. Its status starts as Nowa, because that is the
 * enum's first member and the field's default.
 */
using System;
using Allemex.Kontrahenci;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>A proposal to exchange a contractor's container.</summary>
    public class PropozycjaWymianyKontenera : XPLiteObject
    {
        /// <summary>
        /// Nowa has the value 0, so a proposal whose status is never set stays Nowa.
        /// </summary>
        public enum StatusPropozycji { Nowa, Zaakceptowana, Odrzucona, Zrealizowana }

        int fId;
        DateTime fData;
        Kontener fKontener;
        xKontrahent fKontrahent;
        StatusPropozycji fStatus;

        public PropozycjaWymianyKontenera() { }
        public PropozycjaWymianyKontenera(Session session) : base(session) { }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
            // Runs only for newly created objects, and DateTime.Today carries no time part.
            Data = DateTime.Today;
        }

        [Key(true)]
        public int Id { get => fId; set => SetPropertyValue(nameof(Id), ref fId, value); }

        public DateTime Data { get => fData; set => SetPropertyValue(nameof(Data), ref fData, value); }

        public Kontener Kontener { get => fKontener; set => SetPropertyValue(nameof(Kontener), ref fKontener, value); }

        public xKontrahent Kontrahent { get => fKontrahent; set => SetPropertyValue(nameof(Kontrahent), ref fKontrahent, value); }

        public StatusPropozycji Status { get => fStatus; set => SetPropertyValue(nameof(Status), ref fStatus, value); }
    }
}
