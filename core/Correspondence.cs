using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using Welririx.Core.Business;

namespace Welririx.Core.Correspondence
{
	public interface ICorrespondenceProcessSetupBase
	{
		int CorrespondenceProcessSetupKey { get; set; }
	}

	/// <summary>How a correspondence (a letter or e-mail of a report) is produced.</summary>
	public interface ICorrespondenceProcessSetup : ICorrespondenceProcessSetupBase, IComponent, IReadOnlyComponent
	{
	}

	/// <summary>Creates correspondence process setups.</summary>
	public class CorrespondenceProcessSetupHome
	{
		public IComponent Create()
		{
			return ServerApplication.NewComponent("Welririx.Core.Correspondence.CorrespondenceProcessSetup", ServerApplication.CurrentUser);
		}
	}

	/// <summary>What a scheduled correspondence is produced for.</summary>
	public class CorrespondenceReportParameters
	{
		public int AccountKey { get; set; }
		public int ContactKey { get; set; }
		public int CallerPrimaryBusinessObjectPrimaryKey { get; set; }
		public string CallerPrimaryBusinessObjectMoniker { get; set; }
		public string EmailTo { get; set; }
	}

	/// <summary>Schedules correspondences: a row of CORE.CORRSCHEDULE (setup and parameter XML) that the correspondence engine picks up.</summary>
	public static class CorrespondenceUtility
	{
		public static Result SerializeParameterListObjectToXML(CorrespondenceReportParameters parameters, ref string xml)
		{
			using (StringWriter writer = new StringWriter())
			{
				new XmlSerializer(typeof(CorrespondenceReportParameters)).Serialize(writer, parameters);
				xml = writer.ToString();
			}
			return Result.Success;
		}

		public static Result ScheduleCorrespondence(ICorrespondenceProcessSetup setup, string parameterXml)
		{
			try
			{
				setup.UserInfo.GetProvider().Execute("INSERT INTO CORE.CORRSCHEDULE (SETUPKEY, PARAMETERS, ADDBY, ADDDTTM) VALUES (@setup, @parameters, @by, @at)",
					new Dictionary<string, object> { { "@setup", setup.CorrespondenceProcessSetupKey }, { "@parameters", parameterXml }, { "@by", setup.UserInfo.UserID }, { "@at", ServerApplication.GetDateNow() } });
				return Result.Success;
			}
			catch (Exception e)
			{
				return new Result(2050, ResultSeverity.Error, e.Message, e);
			}
		}
	}
}
