/*
 * Pairs a PublishShopEntity with a PublishInfoEntityExtend in one serializable object; field
 * initializers create both, so callers can fill properties directly, though either setter may
 * store null.
 */
using System;

namespace MivoVik.ResponseEntity
{
    [Serializable]
    public class InfoShopEntityExtend
    {
        private PublishShopEntity _shopentity = new PublishShopEntity();
        public PublishShopEntity ShopEntityToPublish
        {
            get { return _shopentity; }
            set { _shopentity = value; }
        }

        private PublishInfoEntityExtend _shopentityex = new PublishInfoEntityExtend();
        public PublishInfoEntityExtend PublishInfoExtend
        {
            get { return _shopentityex; }
            set { _shopentityex = value; }
        }
    }
}
