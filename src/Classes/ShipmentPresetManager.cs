/*
 * Caches shipment presets from the dhla_ShipmentPreset table in a static dictionary keyed by
 * preset Id. LoadAll rereads the table only when SQL Server reports a newer modification time for
 * it than the one stored after the last full read. GetById, GetList and GetInfoList call LoadAll
 * before answering, and DeleteById calls it after changing the database. The existence and name
 * checks query the database directly and skip the cache.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using GardeVo.Databases;

namespace GardeVo.Classes
{
	class ShipmentPresetManager
	{
		/// <summary>
		/// Holds the table modification time seen at the last full read. Null means nothing has
		/// been loaded yet, so the next LoadAll rereads the table.
		/// </summary>
		private static DateTime? _LastDbModificationTime = null;
		public static Dictionary<int, ShipmentPreset> ShipmentPresets = new Dictionary<int, ShipmentPreset>();

		public static void LoadAll()
		{
			DateTime? CurrentModificationTime = SqlManager.CheckTableLastModificationTime("dhla_ShipmentPreset");

			// Skips the reload only when both times are known and the stored one is not older. For
			// example, stored 10:00 and current 10:00 skips, while current 10:05 reloads. A null
			// current time, when no usage statistics exist, reloads on every call.
			if (CurrentModificationTime != null &&
				_LastDbModificationTime != null &&
				!(_LastDbModificationTime.Value < CurrentModificationTime.Value)) return;

			ShipmentPresets.Clear();

			using (AssistantDbDataContext Db = AssistantManager.GetDb())
				foreach (dhla_ShipmentPreset ShipmentPresetDb in Db.dhla_ShipmentPresets.OrderBy(p => p.Id))
					ShipmentPresets.Add(ShipmentPresetDb.Id, new ShipmentPreset(ShipmentPresetDb));

			// Stored only after a full read, so a failed read is repeated by the next call.
			if (CurrentModificationTime != null)
				_LastDbModificationTime = CurrentModificationTime.Value;
		}

		public static ShipmentPreset GetById(Int32 Id)
		{
			// A miss triggers one reload before failing, so presets added since the last read are
			// still found.
			if (!ShipmentPresets.ContainsKey(Id))
				LoadAll();

			if (!ShipmentPresets.ContainsKey(Id))
				throw new Exception(String.Format("W bazie danych nie ma predefinicji przesyłki o id {0}", Id));

			return ShipmentPresets[Id];
		}

		public static IList GetList(DravarioUser DravarioUser = null, bool FirstEmpty = false)
		{
			LoadAll();

			ArrayList RetList = new ArrayList();
			// The optional first entry pairs a null preset with an empty name, giving a blank
			// first choice.
			if (FirstEmpty) RetList.Add(new KeyValuePair<ShipmentPreset, String>(null, ""));

			foreach (KeyValuePair<int, ShipmentPreset> KVP in ShipmentPresets)
			{
				if (DravarioUser == null || KVP.Value.IsLegalForDravarioUser(DravarioUser))
					RetList.Add(new KeyValuePair<ShipmentPreset, String>(KVP.Value, KVP.Value.Name));
			}

			return RetList;
		}

		public static void DeleteById(Int32 Id)
		{
			using (AssistantDbDataContext Db = AssistantManager.GetDb())
			{
				try
				{
					// Single throws InvalidOperationException when no row has this Id, and the
					// catch turns it into the same not-found message GetById uses.
					Db.dhla_ShipmentPresets.DeleteOnSubmit(Db.dhla_ShipmentPresets.Where(s => s.Id == Id).Single());
					Db.SubmitChanges();
				}
				catch (System.InvalidOperationException)
				{
					throw new Exception(String.Format("W bazie danych nie ma predefinicji przesyłki o id {0}", Id));
				}
				LoadAll();
			}
		}

		public static bool CheckExistById(Int32 Id)
		{
			using (AssistantDbDataContext Db = AssistantManager.GetDb())
				return Db.dhla_ShipmentPresets.Where(p => p.Id == Id).Count() == 1;
		}

		public static bool CheckNameUnique(String Name, Int32? ExcludedId)
		{
			using (AssistantDbDataContext Db = AssistantManager.GetDb())
			{
				var Query = Db.dhla_ShipmentPresets.Where(p => p.Name == Name);
				// ExcludedId leaves the edited preset out of the check, so saving a preset under
				// its own unchanged name still counts as unique.
				if (ExcludedId != null) Query = Query.Where(p => p.Id != ExcludedId);
				return Query.Count() == 0;
			}
		}

		public static IList GetInfoList(Dictionary<String, Object> Filters = null)
		{
			List<ShipmentPresetInfo> RetInfoList = new List<ShipmentPresetInfo>();
			LoadAll();

			foreach (KeyValuePair<Int32, ShipmentPreset> KVP in ShipmentPresets)
				RetInfoList.Add(new ShipmentPresetInfo(KVP.Value));

			return RetInfoList;
		}

		/// <summary>
		/// Clearing the stored time makes the next LoadAll reread the table whatever the server's
		/// timestamps say.
		/// </summary>
		public static void ResetLastModificationTimes()
		{
			_LastDbModificationTime = null;
		}
	}
}
