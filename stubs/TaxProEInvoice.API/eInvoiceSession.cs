// Stand-in for the e-Invoice client library's session type, written from its one caller: Form1
// only declares a field of this type and calls nothing on it.
namespace TaxProEInvoice.API
{
    public class eInvoiceSession
    {
    }
}
