using System;

namespace GardeVo.Classes
{
	/// <summary>
	/// One message shown to the user, e.g. an entry of a shipment's tracking history.
	/// </summary>
	class Message<T>
	{
		public T Value;

		public Message(T Value)
		{
			this.Value = Value;
		}

		public override string ToString()
		{
			return Value == null ? "" : Value.ToString();
		}
	}
}
