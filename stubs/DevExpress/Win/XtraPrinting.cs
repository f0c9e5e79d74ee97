// Stand-in for DevExpress XtraPrinting (not served here): the event data of a printing system's
// StartPrint event, named in the program's handler signatures.
using System;

namespace DevExpress.XtraPrinting
{
    public class PrintDocumentEventArgs : EventArgs { }
}
