/*
 * Pairs a housing listing with a PublishInfoEntityExtend in one serializable object; field
 * initializers create both parts, so they are non-null until a setter assigns null.
 */
using System;

namespace MivoVik.ResponseEntity
{
    [Serializable]
    public class InfoHousingEntityExtend
    {
        private PublishHousingEntity _housingentity = new PublishHousingEntity();
        public PublishHousingEntity HousingEntityToPublish
        {
            get { return _housingentity; }
            set { _housingentity = value; }
        }

        private PublishInfoEntityExtend _housingentityex = new PublishInfoEntityExtend();
        public PublishInfoEntityExtend PublishInfoExtend
        {
            get { return _housingentityex; }
            set { _housingentityex = value; }
        }
    }
}
