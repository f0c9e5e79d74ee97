/*
 * Serializes a JPK register with XmlSerializer and parses the output to check which child elements
 * appear in the JPK namespace.
 */
using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Xml.Serialization;
using Allemex.Dodatki.JPK.VAT7_V2;
using Xunit;

namespace CYVETO.Tests
{
    public class JpkTests
    {
        [Fact]
        public void Ewidencja_SerializujeSieWPrzestrzeniJPK()
        {
            var ew = new JPKEwidencja
            {
                SprzedazWiersz = new[] { new JPKEwidencjaSprzedazWiersz(), new JPKEwidencjaSprzedazWiersz() },
                SprzedazCtrl = new JPKEwidencjaSprzedazCtrl(),
                ZakupCtrl = new JPKEwidencjaZakupCtrl()
            };
            var sw = new StringWriter();
            // The output goes to a string so it can be parsed back with XElement.
            new XmlSerializer(typeof(JPKEwidencja)).Serialize(sw, ew);
            XNamespace ns = "http://crd.gov.pl/wzor/2021/12/27/11148/";
            var x = XElement.Parse(sw.ToString());
            // JPKEwidencja is the anonymous type of <Ewidencja>: its own element comes from the JPK root; its parts carry the namespace
            Assert.Equal(2, x.Elements(ns + "SprzedazWiersz").Count());
            Assert.NotNull(x.Element(ns + "SprzedazCtrl"));
            Assert.NotNull(x.Element(ns + "ZakupCtrl"));
            // The purchase rows were never set, so no ZakupWiersz element is expected at all.
            Assert.Empty(x.Elements(ns + "ZakupWiersz"));
        }
    }
}
