/*
 * One tracking event, printed as a bracketed 24-hour timestamp and terminal followed by the
 * description.
 */
using System;

namespace GardeVo.Classes
{
	class TrackEvent
	{
		public String Description = "";
		public String Terminal = "";
		public DateTime Timestamp = DateTime.Now;

		public override string ToString()
		{
			return String.Format(
				"[{0}, {1}] {2}",
				Timestamp.ToString("yyyy-MM-dd HH:mm:ss"),
				Terminal,
				Description
			);
		}
	}
}
