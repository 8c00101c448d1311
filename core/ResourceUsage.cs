using System;
using System.Configuration;

namespace Welririx.Core.ConfigurationNew.Derived.ResourceUsage
{
	/// <summary>The resource-usage settings: appSettings "ResourceUsage.EnforceLabor24" of the host's .config file.</summary>
	public class ResourceUsageSettings
	{
		public bool EnforceLabor24 { get; set; }
	}

	/// <summary>The configuration named "ResourceUsage".</summary>
	public class ResourceUsageConfig
	{
		public ResourceUsageConfig()
		{
			bool enforce;
			Config = new ResourceUsageSettings { EnforceLabor24 = bool.TryParse(ConfigurationManager.AppSettings["ResourceUsage.EnforceLabor24"], out enforce) && enforce };
		}

		public ResourceUsageSettings Config { get; private set; }
	}

	/// <summary>What a usage record is costed with.</summary>
	public class ResourceUsageParams
	{
	}

	public static class ResourceUsageUtils
	{
		/// <summary>Records the usage of one day: its charge start and end, the number of days, and the day's share of the hours.</summary>
		public delegate Result AddUsageRecord(DateTime chargeStart, DateTime chargeEnd, double days, double percentageHours, ResourceUsageParams parameters);

		/// <summary>Splits a charge over the calendar days from dateStart to dateEnd: one record a day, each charged from the later of
		/// its midnight and chargeStart to the earlier of its last second and chargeEnd, with an even share of the hours.</summary>
		public static Result ResourceUsageDateAndTimeCosting(DateTime dateStart, DateTime dateEnd, DateTime chargeStart, DateTime chargeEnd, ResourceUsageParams parameters, AddUsageRecord addRecord, object userInfo)
		{
			Result result = Result.Success;
			double days = (dateEnd.Date - dateStart.Date).TotalDays + 1;
			for (DateTime day = dateStart.Date; day <= dateEnd.Date && result.IsSuccess; day = day.AddDays(1))
			{
				DateTime start = chargeStart > day ? chargeStart : day;
				DateTime lastSecond = day.AddDays(1).AddSeconds(-1);
				DateTime end = chargeEnd < lastSecond ? chargeEnd : lastSecond;
				result += addRecord(start, end, days, 1.0, parameters);
			}
			return result;
		}
	}
}
