using DevExpress.Xpo;

using System;

namespace Allemex.Odpady
{
    /// <summary>
    /// Optimistic locking makes saving a stale copy fail instead of silently overwriting another
    /// user's change. With deferred deletion off, Delete removes the row at once.
    /// </summary>
    [OptimisticLocking(true)]
    [DeferredDeletion(false)]
    public class Termin : XPObject
    {
        public Int32 AppointmentType
        { get; set; }

        public DateTime StartDate
        { get; set; }

        public DateTime EndDate
        { get; set; }

        /// <summary>
        /// New appointments start as all-day unless the caller clears this.
        /// </summary>
        public Boolean AllDay
        { get; set; } = true;

        /// <summary>
        /// The database column is sized to 255 characters.
        /// </summary>
        [Size(255)]
        public String Subject
        { get; set; }

        [Size(255)]
        public String Location
        { get; set; }

        [Size(SizeAttribute.Unlimited)]
        public String Description
        { get; set; }

        public Int64 Label
        { get; set; }

        /// <summary>
        /// Stored as an unlimited-length text column, so longer serialized recurrence data fits.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        public String RecurrenceInfo
        { get; set; }

        [Size(SizeAttribute.Unlimited)]
        public String ReminderInfo
        { get; set; }

        [Size(SizeAttribute.Unlimited)]
        public String CustomField1
        { get; set; }
    }
}
