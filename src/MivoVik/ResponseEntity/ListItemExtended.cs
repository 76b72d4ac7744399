/*
 * Pairs any object with a text label, so the object can be held as a list entry that displays as
 * that label.
 */
namespace MivoVik.ResponseEntity
{
  public  class ListItemExtended
    {    
      private object _obj = null;
        private string name = string.Empty;
        /// <summary>
        /// Both values are stored as given, without checks; a null sname makes ToString and Name
        /// return null.
        /// </summary>
        public ListItemExtended(object obj, string sname)
        {
            _obj = obj;
            name = sname;
        }
        /// <summary>
        /// Returns the label rather than the wrapped object's text, which is what code that shows
        /// an item by calling ToString will display.
        /// </summary>
        public override string ToString()
        {

            return name;
        }
        public object Obj
        {
            get
            {
                return _obj;
            }
            set
            {
                _obj = value;
            }
        }
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }
    }
}
