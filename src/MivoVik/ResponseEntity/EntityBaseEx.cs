/*
 * Holds a last-change time as free-form text in a serializable base class that the housing and
 * office publish entities inherit.
 */
using System;

namespace MivoVik.ResponseEntity
{
    [Serializable]
    public class EntityBaseEx
    {
        private string lastchangetime;
        /// <summary>
        /// 最后修改时间
        /// </summary>
        public string strLastChanageTime
        {
            get { return lastchangetime; }
            set { lastchangetime = value; }
        }
    }
}
