/*
 * Keeps a key string and a value string, each set only through a write-only property. The static
 * constructor calls MivoVikSiteStart.Startup once.
 */
namespace MivoVik.WinUI
{
    public sealed class PicPathItem
    {
        private string key;
        private string value;

        public string strKey
        {
            set { key = value; }
        }

        public string strValue
        {
            set { this.value = value; }
        }

        static PicPathItem()
        {
            MivoVikSiteStart.Startup();
        }
    }
}
