/*
 * Groups the address, contact and pre-advice contact of one side of a shipment, and converts them
 * to and from a dhla_ShipmentSide row by handing each part to its own conversion.
 */
using System;
using GardeVo.Databases;

namespace GardeVo.Classes
{
	[Serializable]
	public class ShipmentSide : Extensions.ICanBeCloned
	{
		public Address Address = new Address();
		public Contact Preaviso = new Contact();
		public Contact Contact = new Contact();

		/// <summary>
		/// The row's existing child objects are passed to each part's GetAsDbObject, and the
		/// results replace them on the row.
		/// </summary>
		public dhla_ShipmentSide GetAsDbObject(dhla_ShipmentSide DbObject = null)
		{
			if (DbObject == null) DbObject = new dhla_ShipmentSide();
			DbObject.Address = Address.GetAsDbObject(DbObject.Address);
			DbObject.Contact = Contact.GetAsDbObject(DbObject.Contact);
			DbObject.Preaviso = Preaviso.GetAsDbObject(DbObject.Preaviso);
			return DbObject;
		}

		public void FillFromDbObject(dhla_ShipmentSide DbObject)
		{
			Address.FillFromDbObject(DbObject.Address);
			Contact.FillFromDbObject(DbObject.Contact);
			Preaviso.FillFromDbObject(DbObject.Preaviso);
		}

		/// <summary>
		/// The contact text is appended in brackets only when it is non-empty. Without a contact,
		/// the address is formatted with false whatever Original says.
		/// </summary>
		public String ToString(bool Original = false)
		{
			String ContactStr = Contact.ToString();
			if (ContactStr.Length > 0) return String.Format("{0} [{1}]", Address.ToString(Original), ContactStr);
			else return Address.ToString(false);
		}
	}
}
