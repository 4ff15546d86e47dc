/*
 * Lists the EEPROM kinds an image can name, plus INVALID.
 */
namespace TalsaTix
{
    public class DataType
    {
        public enum EEPROM_TYPE
        {
            EEPROM_8BIT,
            EEPROM_16BIT,
            INVALID
        }
    }
}
