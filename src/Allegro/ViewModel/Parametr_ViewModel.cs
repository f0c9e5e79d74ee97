/*
 * Holds one parameter's id, type code and text value, and builds the web API's FieldsValue from
 * them. The type code decides whether the value goes into the string slot or the number slot.
 */
using Allemex.Allegro.pl.allegro.webapi;

namespace Allemex.Allegro.ViewModel
{
    public class Parametr_ViewModel
    {
        public int IdParametru { get; set; }
        public string Nazwa { get; set; }

        /// <summary>
        /// .STRING = 1, .INTEGER = 2, .FLOAT = 3, .DATE = 4, .DATETIME = 5, .RANGE_INTEGER = 6, .RANGE_FLOAT = 7, .RANGE_DATE = 8, .RANGE_DATETIME = 9
        /// </summary>
        public int Typ { get; set; }

        public string Wartosc { get; set; }
        public string OpisWartosci { get; set; }

        /// <summary>
        /// Wraps Wartosc as a one-element array, so even range types (6 to 9) pass the whole string
        /// unsplit. Types 2, 3, 6 and 7 fill ValuesNumber, and 1, 4, 5, 8 and 9 fill ValuesString.
        /// For example, Typ 3 with Wartosc "12.5" gives ValuesNumber ["12.5"].
        /// </summary>
        public FieldsValue Pobierz()
        {
            FieldsValue wartoscPola = new FieldsValue();
            switch (Typ)
            {
                case 1: //.ParameterTypes.STRING:
                    wartoscPola.ValuesString = new string[] { Wartosc };
                    break;
                case 2: //.ParameterTypes.INTEGER:
                    wartoscPola.ValuesNumber = new string[] { Wartosc };
                    break;
                case 3: //.ParameterTypes.FLOAT:
                    wartoscPola.ValuesNumber = new string[] { Wartosc };
                    break;
                case 4: //.ParameterTypes.DATE:
                    wartoscPola.ValuesString = new string[] { Wartosc };
                    break;
                case 5: //.ParameterTypes.DATETIME:
                    wartoscPola.ValuesString = new string[] { Wartosc };
                    break;
                case 6: //.ParameterTypes.RANGE_INTEGER:                    
                    wartoscPola.ValuesNumber = new string[] { Wartosc };
                    break;
                case 7: //.ParameterTypes.RANGE_FLOAT:
                    wartoscPola.ValuesNumber = new string[] { Wartosc };                    
                    break;
                case 8: //.ParameterTypes.RANGE_DATE:
                    wartoscPola.ValuesString = new string[] { Wartosc };                    
                    break;
                case 9: //.ParameterTypes.RANGE_DATETIME:
                    wartoscPola.ValuesString = new string[] { Wartosc };                    
                    break;
                // Any other code leaves both value arrays unset, but FieldId is still assigned
                // below.
                default:
                    break;
            }
            // FieldId is set after the switch, so every returned object carries IdParametru
            // whatever the type.
            wartoscPola.FieldId = IdParametru;
            return wartoscPola;
        }
    }
}
