using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Allemex.Dodatki.JPK.VAT7_V2;
namespace Allemex.Dodatki.JPK.VAT7_V2;

[XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2021/12/27/11148/")]
[GeneratedCode("xsd", "4.8.3928.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
public class JPKEwidencja
{
	private JPKEwidencjaSprzedazWiersz[] sprzedazWierszField;

	private JPKEwidencjaSprzedazCtrl sprzedazCtrlField;

	private JPKEwidencjaZakupWiersz[] zakupWierszField;

	private JPKEwidencjaZakupCtrl zakupCtrlField;

	[XmlElement("SprzedazWiersz")]
	public JPKEwidencjaSprzedazWiersz[] SprzedazWiersz
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return this.sprzedazWierszField;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			this.sprzedazWierszField = value;
		}
	}

	public JPKEwidencjaSprzedazCtrl SprzedazCtrl
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return this.sprzedazCtrlField;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			this.sprzedazCtrlField = value;
		}
	}

	[XmlElement("ZakupWiersz")]
	public JPKEwidencjaZakupWiersz[] ZakupWiersz
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return this.zakupWierszField;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			this.zakupWierszField = value;
		}
	}

	public JPKEwidencjaZakupCtrl ZakupCtrl
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return this.zakupCtrlField;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			this.zakupCtrlField = value;
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public JPKEwidencja()
	{
	}
}
