/*
 * Persists one SERVICEREQUESTIMPACT row, keyed by SERVICEREQUESTIMPACTKEY and tied to a parent
 * PROBDEFN row through PROBKEY. Both constructors, including the deserialization one, register the
 * same key and parent linkage and then call SetDefaultValues. Add, Update and Delete each run the
 * inherited internal operation inside a tagged transaction, committing on success and rolling back
 * on a failed result or an exception.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core.Business;
using Welririx.Core.Configuration;
using Welririx.Core;
using Welririx.Core.Data;

namespace Welririx.CRM
{
	[Serializable]
	public class ServiceRequestImpact  : ServiceRequestImpactBase, IServiceRequestImpact
	{
		public ServiceRequestImpact()
		{
			m_sTableName = "SERVICEREQUESTIMPACT";

			KeyColumns.Add( new DBRef( m_sTableName, "SERVICEREQUESTIMPACTKEY"));
			ParentLinkages.Add( new DBParentLinkage ("PROBKEY","PROBKEY","PROBDEFN"));

			SetDefaultValues();
		}

		public ServiceRequestImpact(SerializationInfo info, StreamingContext context) : base(info,context)
		{
			m_sTableName = "SERVICEREQUESTIMPACT";

      KeyColumns.Add( new DBRef( m_sTableName, "SERVICEREQUESTIMPACTKEY"));
			ParentLinkages.Add( new DBParentLinkage ("PROBKEY","PROBKEY","PROBDEFN"));

			SetDefaultValues();
		}

		#region BusinessMethods
    public override Result Add()
    {
      Result oResult = Result.Success;

      // The same tag is passed to the commit and to both rollbacks. If beginning the transaction
      // fails, AddInternal never runs and the begin result is returned as is.
      oResult = BeginTransaction("A_1050_7336");
      if ( oResult.IsSuccess )
      {
        try
        {
          oResult = AddInternal();

          if ( oResult.IsSuccess )
          {
            // On success the commit's result replaces the AddInternal result, so a failed commit
            // is what the caller sees.
            oResult = CommitTransaction("A_1050_7336");
          }
          else
          {
            // The rollback result is combined with the failure rather than replacing it, so the
            // caller still sees why AddInternal failed.
            oResult += RollBackTransaction("A_1050_7336");
          }
        }
        catch ( Exception e )
        {
          oResult += RollBackTransaction("A_1050_7336");
          // An exception becomes a critical result with code 2031, while Update and Delete use
          // 2032 and 2033.
          oResult += new Result( 2031, ResultSeverity.Critical, e );
        }
      }

      return oResult;
    }

     public override Result Update()
    {
      Result oResult = Result.Success;

      oResult = BeginTransaction("U_1050_7336");
      if ( oResult.IsSuccess )
      {
        try
        {
          oResult = UpdateInternal();

          if ( oResult.IsSuccess )
          {
            oResult = CommitTransaction("U_1050_7336");
          }
          else
          {
            oResult += RollBackTransaction("U_1050_7336");
          }
        }
        catch ( Exception e )
        {
          oResult += RollBackTransaction("U_1050_7336");
          oResult += new Result( 2032, ResultSeverity.Critical, e );
        }
      }

      return oResult;
    }

    public override Result Delete()
    {
      Result oResult = Result.Success;

      oResult = BeginTransaction("D_1050_7336");
      if ( oResult.IsSuccess )
      {
        try
        {
          oResult = DeleteInternal();

          if ( oResult.IsSuccess )
          {
            oResult = CommitTransaction("D_1050_7336");
          }
          else
          {
            oResult += RollBackTransaction("D_1050_7336");
          }
        }
        catch ( Exception e )
        {
          oResult += RollBackTransaction("D_1050_7336");
          oResult += new Result( 2033, ResultSeverity.Critical, e );
        }
      }

      return oResult;
    }

		#endregion
	}
}
