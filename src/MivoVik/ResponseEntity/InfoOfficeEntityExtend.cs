/*
 * Pairs an office listing with a PublishInfoEntityExtend in one serializable object, as the
 * housing and shop wrappers do; both parts are built at construction, and the setters replace the
 * held reference rather than copying into it.
 */
using System;

namespace MivoVik.ResponseEntity
{
    /// <summary>
    /// 写字楼
    /// </summary>
    [Serializable]
    public class InfoOfficeEntityExtend
    {
        private PublishOfficeEntity _officeentity = new PublishOfficeEntity();
        public PublishOfficeEntity OfficeEntityToPublish
        {
            get { return _officeentity; }
            set { _officeentity = value; }
        }

        private PublishInfoEntityExtend _officeentityex = new PublishInfoEntityExtend();
        public PublishInfoEntityExtend PublishInfoExtend
        {
            get { return _officeentityex; }
            set { _officeentityex = value; }
        }
    }
}
