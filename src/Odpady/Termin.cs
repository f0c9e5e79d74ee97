/*
 * Persists one calendar appointment through XPO, keeping its dates, texts, recurrence and reminder
 * data as plain columns. A label is linked only by a numeric Label value that matches an
 * EtykietaKalendarzaKontenerow Id, while the resource is a real object reference to a
 * CustomResource.
 */
using DevExpress.Xpo;

using System;

namespace Allemex.Odpady
{
    /// <summary>
    /// Optimistic locking makes a save fail if another session changed the row after it was loaded;
    /// with deferred deletion off, Delete removes the row instead of only marking it.
    /// </summary>
    [OptimisticLocking(true)]
    [DeferredDeletion(false)]
    public class Termin : XPObject
    {
        Int32 fAppointmentType;
        DateTime fStartDate;
        DateTime fEndDate;
        /// <summary>
        /// A new Termin counts as all-day until AllDay is set to false.
        /// </summary>
        Boolean fAllDay = true;
        String fSubject;
        String fLocation;
        String fDescription;
        /// <summary>
        /// This is a plain Int64 rather than a reference, so XPO enforces no link to a label row.
        /// </summary>
        Int64 fLabel;
        String fRecurrenceInfo;
        String fReminderInfo;
        String fCustomField1;
        /// <summary>
        /// XPO stores this reference as the CustomResource's Oid key.
        /// </summary>
        CustomResource fResourceId;

        public Termin() { }
        public Termin(Session session) : base(session) { }

        public Int32 AppointmentType
        { get => fAppointmentType; set => SetPropertyValue(nameof(AppointmentType), ref fAppointmentType, value); }

        public DateTime StartDate
        { get => fStartDate; set => SetPropertyValue(nameof(StartDate), ref fStartDate, value); }

        public DateTime EndDate
        { get => fEndDate; set => SetPropertyValue(nameof(EndDate), ref fEndDate, value); }

        public Boolean AllDay
        { get => fAllDay; set => SetPropertyValue(nameof(AllDay), ref fAllDay, value); }

        [Size(255)]
        public String Subject
        { get => fSubject; set => SetPropertyValue(nameof(Subject), ref fSubject, value); }

        [Size(255)]
        public String Location
        { get => fLocation; set => SetPropertyValue(nameof(Location), ref fLocation, value); }

        /// <summary>
        /// Unlimited size gives a large text column with no 255-character cap.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        public String Description
        { get => fDescription; set => SetPropertyValue(nameof(Description), ref fDescription, value); }

        public Int64 Label
        { get => fLabel; set => SetPropertyValue(nameof(Label), ref fLabel, value); }

        [Size(SizeAttribute.Unlimited)]
        public String RecurrenceInfo
        { get => fRecurrenceInfo; set => SetPropertyValue(nameof(RecurrenceInfo), ref fRecurrenceInfo, value); }

        [Size(SizeAttribute.Unlimited)]
        public String ReminderInfo
        { get => fReminderInfo; set => SetPropertyValue(nameof(ReminderInfo), ref fReminderInfo, value); }

        [Size(SizeAttribute.Unlimited)]
        public String CustomField1
        { get => fCustomField1; set => SetPropertyValue(nameof(CustomField1), ref fCustomField1, value); }

        /// <summary>The resource (vehicle, crew) the pickup is planned for.</summary>
        public CustomResource ResourceId
        { get => fResourceId; set => SetPropertyValue(nameof(ResourceId), ref fResourceId, value); }
    }
}
