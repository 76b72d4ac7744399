/*
 * Describes one picture to upload: an int picture type, a head-image flag and a path string. They
 * start at 0, false and null and are never validated.
 */
using System;

namespace MivoVik.ResponseEntity
{
    /// <summary>
    /// 上传照片所用的实体
    /// </summary>
    [Serializable]
    public class UpLoadPicItemModel
    {
        private int _pictype;
        private bool _ishead;
        private string _picpath;

        public int PicType
        {
            get { return _pictype; }
            set { _pictype = value; }
        }
        public bool IsHead
        {
            get { return _ishead; }
            set { _ishead = value; }
        }
        public string PicPath
        {
            get { return _picpath; }
            set { _picpath = value; }
        }
    }
}
