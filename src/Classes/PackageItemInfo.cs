/*
 * Holds one package line of a shipment. It converts that line to the shape each DRAVARIO web API
 * expects, to and from its database row, and into an independent copy. The Serializable attribute
 * lets instances be serialized whole.
 */
using System;
using GardeVo.Enums;
using GardeVo.Classes.Extensions;
using GardeVo.Databases;

namespace GardeVo.Classes
{
    [Serializable]
    public class PackageItemInfo
    {
        public DRAVARIO_Enums.PackageType Type;
        public int? Weight;
        public int? Width;
        public int? Height;
        public int? Length;
        /// <summary>
        /// Defaults to a single piece, while the nullable size and weight fields stay null until
        /// they are set.
        /// </summary>
        public int Quantity = 1;
        public bool NonStandard = false;
        public bool EuroReturn = false;

        /// <summary>
        /// Envelopes send only the type, quantity and flags. Their weight and dimensions are left
        /// at the Package defaults even when they are set here.
        /// </summary>
        public Dravario24WebAPI.Package GetAsDravario24Package()
        {
            Dravario24WebAPI.Package Package = new Dravario24WebAPI.Package();

            Package.type = Type.GetValue();

            if (Type != DRAVARIO_Enums.PackageType.ENVELOPE)
            {
                Package.weight = Weight;
                Package.width = Width;
                Package.height = Height;
                Package.length = Length;
            }

            Package.quantity = Quantity;
            Package.nonStandard = NonStandard;
            Package.euroReturn = EuroReturn;

            return Package;
        }

        /// <summary>
        /// Follows the same rules as the Dravario24 conversion, except that this structure receives
        /// no EuroReturn flag.
        /// </summary>
        public DravarioPsWebAPI.PieceStructure GetAsDravarioPsPieceStructure()
        {
            DravarioPsWebAPI.PieceStructure Piece = new DravarioPsWebAPI.PieceStructure();

            Piece.type = Type.GetValue();

            if (Type != DRAVARIO_Enums.PackageType.ENVELOPE)
            {
                Piece.weight = Weight;
                Piece.width = Width;
                Piece.height = Height;
                Piece.lenght = Length;
            }

            Piece.quantity = Quantity;
            Piece.nonStandard = NonStandard;

            return Piece;
        }

        /// <summary>
        /// Writes into the given row when one is passed, so an existing record can be updated in
        /// place; otherwise it fills a new row. Unlike the web API conversions, weight and
        /// dimensions are stored for envelopes too.
        /// </summary>
        public dhla_PackageItemInfo GetAsDbObject(dhla_PackageItemInfo DbObject = null)
        {
            if(DbObject == null)
                DbObject = new dhla_PackageItemInfo();
            
            DbObject.Type = Type.GetValue();
            DbObject.Weight = Weight;
            DbObject.Width = Width;
            DbObject.Height = Height;
            DbObject.Length = Length;
            DbObject.Quantity = Quantity;
            DbObject.NonStandard = NonStandard;
            DbObject.EuroReturn = EuroReturn;

            return DbObject;
        }

        /// <summary>
        /// Mirrors GetAsDbObject: the stored type value is mapped back to its PackageType member.
        /// </summary>
        public void FillFromDbObject(dhla_PackageItemInfo DbObject)
        {
            Type = DbObject.Type.GetByValue<DRAVARIO_Enums.PackageType>();
            Weight = DbObject.Weight;
            Width = DbObject.Width;
            Height = DbObject.Height;
            Length = DbObject.Length;
            Quantity = DbObject.Quantity;
            NonStandard = DbObject.NonStandard;
            EuroReturn = DbObject.EuroReturn;        
        }

        /// <summary>
        /// Every field is a value type or a nullable value, so the copy shares no state with the
        /// original.
        /// </summary>
        public PackageItemInfo CopyObject()
        {
            PackageItemInfo Copy = new PackageItemInfo();

            Copy.Type = this.Type;
            Copy.Weight = this.Weight;
            Copy.Width = this.Width;
            Copy.Height = this.Height;
            Copy.Length = this.Length;
            Copy.Quantity = this.Quantity;
            Copy.NonStandard = this.NonStandard;
            Copy.EuroReturn = this.EuroReturn;

            return Copy;
        }
    }
}
