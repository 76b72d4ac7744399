/*
 * Pairs a key string with a value string. Each starts empty and is set only through its write-only
 * property.
 */
namespace MivoVik.WinUI
{
    public sealed class KeyValueItem
    {
        string key = "";
        public string strKey
        {
            set { key = value; }
        }

        string itemValue = "";
        public string strValue
        {
            set { itemValue = value; }
        }

    }
}
