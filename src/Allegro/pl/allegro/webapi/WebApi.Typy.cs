// Data types of the Allegro WebAPI SOAP service (the part of the wsdl.exe proxy that the result classes
// in WebApi.Designer.cs and Parametr_ViewModel name); members only where the program uses them.
namespace Allemex.Allegro.pl.allegro.webapi
{
    /// <summary>
    /// One form field's value: FieldId picks the field, and both value lists are string arrays, so
    /// even numbers are held here as text.
    /// </summary>
    public class FieldsValue
    {
        /// <summary>
        /// This is a plain int, so a field with no id given reads 0.
        /// </summary>
        public int FieldId { get; set; }
        public string[] ValuesString { get; set; }
        public string[] ValuesNumber { get; set; }
    }

    /// <summary>
    /// These types declare no members, so an instance carries no data, and code holding one can
    /// only pass it on, store it or test it for null.
    /// </summary>
    public class PaymentsInfoStruct { }
    public class UserPaymentRefundsStruct { }
    public class UserPayoutStruct { }
    public class PayoutPaymentsStruct { }
    public class PayoutRefundFromStruct { }
    public class PayoutRefundToStruct { }
    public class SellItemStruct { }
    public class SoldItemStruct { }
    public class WonItemStruct { }
    public class PaymentMethodStruct { }
    public class ItemPostBuyDataStruct { }
    public class PostBuyFormForBuyersDataStruct { }
    public class PostBuyFormDataStruct { }
    public class FiltersListType { }
    public class PostBuyItemInfoStruct { }
    public class RefundsDealsListType { }
    public class RefundListType { }
    public class ReasonInfoType { }
    public class RelatedItemsStruct { }
    public class SellFormFieldsForCategoryStruct { }
    public class ShipmentDataStruct { }
    public class RelatedItemsShipmentDataStruct { }
    public class ShipmentPriceTypeStruct { }
    public class ShopsTagTypeStruct { }
    public class SiteJournal { }
    public class SiteJournalDealsStruct { }
    public class SiteJournalDealsInfoStruct { }
    public class SiteJournalInfo { }
    public class StateInfoStruct { }
    public class MyAccountStruct2 { }
}
