/*
 * Holds the optional services chosen for a shipment as one boolean flag per service, plus the
 * values a few of them need. It maps that state to two web API request formats and to a
 * dhla_ShipmentSpecialService database row. The Description attributes give each flag a display
 * label. The inherited GetValue and GetByValue convert the payment-type enum, both for the
 * database row and for the cash-on-delivery form sent to Dravario24.
 */
using System;
using System.Collections.Generic;
using GardeVo.Classes.Extensions;
using GardeVo.Enums;
using GardeVo.Databases;

namespace GardeVo.Classes
{
	/// <summary>
	/// The class is marked Serializable, so every field below is part of its serialized state.
	/// </summary>
	[Serializable]
	public class ShipmentSpecialServices : ExtendedClass, Extensions.ICanBeCloned
	{
		// Usługi specjalne - pojedyncze flagi
		[System.ComponentModel.Description("Doręczenie w godzinach 18-22")] public bool S_1722 = false;
		[System.ComponentModel.Description("Doręczenie w sobotę")] public bool S_SOBOTA = false;
		[System.ComponentModel.Description("Nadanie w sobotę")] public bool S_NAD_SOBOTA = false;
		[System.ComponentModel.Description("Ubezpieczenie przesyłki")] public bool S_UBEZP = false;
		[System.ComponentModel.Description("Zwrot pobrania")] public bool S_COD = false;
		[System.ComponentModel.Description("Informacje przed doręczeniem")] public bool S_PDI = false;
		[System.ComponentModel.Description("Zwrot potwierdzonych dokumentów")] public bool S_ROD = false;
		[System.ComponentModel.Description("Potwierdzenie doręczenia")] public bool S_POD = false;
		[System.ComponentModel.Description("Doręczenie do sąsiada")] public bool S_SAS = false;
		[System.ComponentModel.Description("Odbiór własny")] public bool S_ODB = false;

		// Usługi specjalne - wartości
		public float? UBEZP_Value = null;
		/// <summary>
		/// The amount for the COD service; it is sent whenever S_COD is set, and it may be null at
		/// that point.
		/// </summary>
		public float? COD_Value = null;
		/// <summary>
		/// Sets how the collected amount is paid back; the default is bank transfer.
		/// </summary>
		public DRAVARIO_Enums.PaymentType COD_PaymentType = DRAVARIO_Enums.PaymentType.BANK_TRANSFER;
		public String ROD_Instruction = "";
		/// <summary>
		/// The Original* strings and the two alert flags are only copied to and from the database
		/// row in this class; nothing here reads them otherwise.
		/// </summary>
		public String OriginalCODValue = "";
		public String OriginalUBEZPValue = "";
		public String OriginalCurrencyUnit = "";
		public bool UBEZP_CurrencyUnitAlert = false;
		public bool COD_CurrencyUnitAlert = false;

		/// <summary>
		/// Each set flag becomes one Dravario24 service, in field order. Only UBEZP and COD carry a
		/// value, and only ROD carries an instruction.
		/// </summary>
		public List<GardeVo.Dravario24WebAPI.Service> GetAsDravario24ServiceList()
		{
			List<GardeVo.Dravario24WebAPI.Service> RetList = new List<GardeVo.Dravario24WebAPI.Service>();

			if (S_1722)
				RetList.Add(new GardeVo.Dravario24WebAPI.Service() {
					serviceType = "1722"
				});

			if (S_SOBOTA)
				RetList.Add(new GardeVo.Dravario24WebAPI.Service() {
					serviceType = "SOBOTA"
				});

			if (S_NAD_SOBOTA)
				RetList.Add(new GardeVo.Dravario24WebAPI.Service() {
					serviceType = "NAD_SOBOTA"
				});

			// serviceValue takes the nullable amount as it is, so a set flag with no amount
			// produces a service without a value.
			if (S_UBEZP)
				RetList.Add(new GardeVo.Dravario24WebAPI.Service()
				{
					serviceType = "UBEZP",
					serviceValue = UBEZP_Value
				});

			if (S_COD)
				RetList.Add(new GardeVo.Dravario24WebAPI.Service()
				{
					serviceType = "COD",
					serviceValue = COD_Value,
					collectOnDeliveryForm = GetValue(COD_PaymentType)
				});

			if (S_PDI)
				RetList.Add(new GardeVo.Dravario24WebAPI.Service()
				{
					serviceType = "PDI"
				});

			if (S_ROD)
				RetList.Add(new GardeVo.Dravario24WebAPI.Service()
				{
					serviceType = "ROD",
					textInstruction = ROD_Instruction
				});

			if (S_POD)
				RetList.Add(new GardeVo.Dravario24WebAPI.Service()
				{
					serviceType = "POD"
				});

			if (S_SAS)
				RetList.Add(new GardeVo.Dravario24WebAPI.Service()
				{
					serviceType = "SAS"
				});

			if (S_ODB)
				RetList.Add(new GardeVo.Dravario24WebAPI.Service()
				{
					serviceType = "ODB"
				});

			return RetList;
		}

		/// <summary>
		/// Only insurance and ROD are mapped for Dravario PS. Every other flag, COD included, is
		/// left out of this list.
		/// </summary>
		public List<GardeVo.DravarioPsWebAPI.ServiceStructure> GetAsDravarioPsServiceList()
		{
			List<GardeVo.DravarioPsWebAPI.ServiceStructure> RetList = new List<GardeVo.DravarioPsWebAPI.ServiceStructure>();

			// Requires UBEZP_Value whenever S_UBEZP is set, because .Value throws
			// InvalidOperationException on null. The "f2" format gives two decimals in the current
			// culture, so 1500 becomes 1500.00, or 1500,00 under a culture with a decimal comma.
			if (S_UBEZP)
				RetList.Add(new GardeVo.DravarioPsWebAPI.ServiceStructure()
				{
					serviceType = "UBEZP",
					serviceValue = UBEZP_Value.Value.ToString("f2")
				});

			if (S_ROD)
				RetList.Add(new GardeVo.DravarioPsWebAPI.ServiceStructure()
				{
					serviceType = "ROD",
					textInstruction = ROD_Instruction
				});

			return RetList;
		}

		/// <summary>
		/// Writes every field onto the given row, or onto a new one, and returns it, so a caller
		/// can update a row it already holds.
		/// </summary>
		public dhla_ShipmentSpecialService GetAsDbObject(dhla_ShipmentSpecialService DbObject = null)
		{
			if (DbObject == null) DbObject = new dhla_ShipmentSpecialService();
			DbObject.S_1722 = S_1722;
			DbObject.S_SOBOTA = S_SOBOTA;
			DbObject.S_NAD_SOBOTA = S_NAD_SOBOTA;
			DbObject.S_UBEZP = S_UBEZP;
			DbObject.S_COD = S_COD;
			DbObject.S_PDI = S_PDI;
			DbObject.S_ROD = S_ROD;
			DbObject.S_POD = S_POD;
			DbObject.S_SAS = S_SAS;
			DbObject.S_ODB = S_ODB;
			DbObject.UBEZP_Value = UBEZP_Value;
			DbObject.COD_Value = COD_Value;
			DbObject.COD_PaymentType = GetValue(COD_PaymentType);
			DbObject.ROD_Instruction = ROD_Instruction;
			DbObject.OriginalCODValue = OriginalCODValue;
			DbObject.OriginalUBEZPValue = OriginalUBEZPValue;
			DbObject.OriginalCurrencyUnit = OriginalCurrencyUnit;
			DbObject.UBEZP_CurrencyUnitAlert = UBEZP_CurrencyUnitAlert;
			DbObject.COD_CurrencyUnitAlert = COD_CurrencyUnitAlert;
			return DbObject;
		}

		public void FillFromDbObject(dhla_ShipmentSpecialService DbObject)
		{
			S_1722 = DbObject.S_1722;
			S_SOBOTA = DbObject.S_SOBOTA;
			S_NAD_SOBOTA = DbObject.S_NAD_SOBOTA;
			S_UBEZP = DbObject.S_UBEZP;
			S_COD = DbObject.S_COD;
			S_PDI = DbObject.S_PDI;
			S_ROD = DbObject.S_ROD;
			S_POD = DbObject.S_POD;
			S_SAS = DbObject.S_SAS;
			S_ODB = DbObject.S_ODB;
			// The stored amounts are converted with an explicit cast to float?, so a null value
			// stays null.
			UBEZP_Value = (float?)DbObject.UBEZP_Value;
			COD_Value = (float?)DbObject.COD_Value;
			// Reads the payment form back through GetByValue, the counterpart of the GetValue call
			// in GetAsDbObject.
			COD_PaymentType = GetByValue<DRAVARIO_Enums.PaymentType>(DbObject.COD_PaymentType);
			ROD_Instruction = DbObject.ROD_Instruction;
			OriginalCODValue = DbObject.OriginalCODValue;
			OriginalUBEZPValue = DbObject.OriginalUBEZPValue;
			OriginalCurrencyUnit = DbObject.OriginalCurrencyUnit;
			UBEZP_CurrencyUnitAlert = DbObject.UBEZP_CurrencyUnitAlert;
			COD_CurrencyUnitAlert = DbObject.COD_CurrencyUnitAlert;
		}
	}
}
