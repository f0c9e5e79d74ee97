/*
 * Holds the data of one card as plain settable properties: nullable text fields, yes/no flags,
 * decimal totals and a list of item rows. It has no logic of its own, so callers fill the
 * properties and read them back, and nothing here is computed or validated.
 */
using Allemex.Dodatki.BDO.Model;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;

namespace Allemex.Dodatki.BDO.ViewModel
{
    public class KEO_DaneKarty_ViewModel
    {
        public string? cardNumber { get; set; }
        public string? calendarYear { get; set; }
        public string? wasteCodeAndDescription { get; set; }
        /// <summary>
        /// The seven bool flags from here to the reclassification flag all start as true, so a new
        /// instance reports every one as set until a caller clears it.
        /// </summary>
        public bool isWasteGenerating { get; set; } = true;
        public bool isWasteCollecting { get; set; } = true;
        public bool isSalvage { get; set; } = true;
        public bool isNeutralization { get; set; } = true;
        public bool wasteCodeExtended { get; set; } = true;
        public bool wasteCodeExtendedDescription { get; set; } = true;
        public bool hazardousWasteReclassification { get; set; } = true;
        public string? hazardousWasteReclassificationDescription { get; set; }
        public string? companyName { get; set; }
        public string? companyAdress { get; set; }
        public string? companyIdentificationNumber { get; set; }
        public string? companyNip { get; set; }
        public string? companyNipEu { get; set; }
        public string? eupName { get; set; }
        public string? eupIdentificationNumber { get; set; }
        public string? eupAdress { get; set; }
        /// <summary>
        /// The sums below default to 0 rather than null, so an unfilled total cannot be told apart
        /// from a real zero.
        /// </summary>
        public decimal generatedWasteMassInstallationSum { get; set; }
        public decimal generatedWasteMassExcludingInstallationSum { get; set; }
        public decimal generatedWasteMassInstallationFromServicesSum { get; set; }
        public decimal generatedWasteMassExcludingInstallationFromServicesSum { get; set; }
        public decimal excavatedWasteMassSum { get; set; }
        public decimal collectedWasteMassSum { get; set; }
        public decimal treatedWasteMassSum { get; set; }
        public decimal treatedPcbContentSum { get; set; }
        public decimal forwardedCountryWasteMassSum { get; set; }
        public decimal forwardedAbroadWasteMassSum { get; set; }
        /// <summary>
        /// Starts as null, not empty, so readers must check for null before iterating.
        /// </summary>
        public List<KEO_DaneKarty_Pozycja_ViewModel>? ItemsList { get; set; }
    }
}
