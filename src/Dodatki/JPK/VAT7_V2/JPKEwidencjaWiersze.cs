using System;
using System.Xml.Serialization;
namespace Allemex.Dodatki.JPK.VAT7_V2;

// Row and control-sum parts of <Ewidencja> in JPK_V7 v2, as JPKEwidencja names them (same xsd shape).
[XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2021/12/27/11148/")]
[Serializable]
public class JPKEwidencjaSprzedazWiersz { }

[XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2021/12/27/11148/")]
[Serializable]
public class JPKEwidencjaSprzedazCtrl { }

[XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2021/12/27/11148/")]
[Serializable]
public class JPKEwidencjaZakupWiersz { }

[XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2021/12/27/11148/")]
[Serializable]
public class JPKEwidencjaZakupCtrl { }
