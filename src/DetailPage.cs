namespace Welririx.CRM
{
	using System;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using System.Data.Common;
	using System.ComponentModel;

	using Core;
	using Core.Data;
	using Core.Util;
	using Core.Collections;
	using Core.Cloning;
	using Core.Business;
	using Core.Business.Security;
	using Core.EntityMapping;
	using Core.Messages;
	using Core.Engines;
	using Core.Attributes;

	/// <summary>
	/// Provides the custom implementation for the DetailPage Business Component.
	/// </summary>
	[Serializable()]
	public class DetailPage : DetailPageBase, IDetailPage
	{
		// Default Save Points
		private const string AddSavePoint = @"A_1049_4183";
		/// <summary>
		/// Each operation uses its own save point name, and the same name must be passed to begin,
		/// commit and roll back within one call.
		/// </summary>
		private const string UpdateSavePoint = @"U_1049_4183";
		private const string DeleteSavePoint = @"D_1049_4183";

		/// <summary>
		/// Initializes a new instance of the <see cref="DetailPage" /> class.
		/// </summary>
		public DetailPage() : base() { }

		#region Serialization

		/// <summary>
		/// Initializes a new instance of the <see cref="DetailPage" /> class.
		/// </summary>
		/// <param name="info">The serialization info with the data.</param>
		/// <param name="context">The unique streaming context for this component.</param>
		public DetailPage(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		#endregion

		#region Persistance (Save) Methods

		/// <summary>
		/// Performs the add behavior for the component, inserting it into the database.
		/// </summary>
		/// <returns>A <see cref="Result" /> of success or failure with additional information.</returns>
		/// <remarks>You should not call this method directly, rather use the <see cref="Component.Save()" /> method.</remarks>
		public override Result Add()
		{
			// This initial value is always replaced by the BeginTransaction result below.
			Result oResult = Result.Success;

			// If the transaction cannot be started, nothing is inserted and the begin result is
			// returned as is; no rollback is attempted.
			oResult = this.BeginTransaction(AddSavePoint);
			if (oResult.IsSuccess)
			{
				try
				{
					oResult = this.AddInternal();
					if (oResult.IsSuccess)
					{
						oResult = this.CommitTransaction(AddSavePoint);
					}
					else
					{
						// A failed AddInternal keeps its own result and appends the rollback
						// outcome, so the caller sees both the save error and any rollback error.
						oResult = oResult.Add(this.RollBackTransaction(AddSavePoint));
					}
				}
				catch (Exception x)
				{
					// The rollback runs before the exception is recorded, so the transaction is
					// closed even when the failure came from AddInternal throwing rather than
					// returning an error result.
					oResult = oResult.Add(this.RollBackTransaction(AddSavePoint));
					oResult = oResult.Add(new Result(2031L, ResultSeverity.Error, x));
				}
			}
			return oResult;
		}

		/// <summary>
		/// Performs the update behavior for the component, updating it into the database.
		/// </summary>
		/// <returns>A <see cref="Result" /> of success or failure with additional information.</returns>
		/// <remarks>You should not call this method directly, rather use the <see cref="Component.Save()" /> method.</remarks>
		public override Result Update()
		{
			Result oResult = Result.Success;

			oResult = this.BeginTransaction(UpdateSavePoint);
			if (oResult.IsSuccess)
			{
				try
				{
					oResult = this.UpdateInternal();
					if (oResult.IsSuccess)
					{
						oResult = this.CommitTransaction(UpdateSavePoint);
					}
					else
					{
						oResult = oResult.Add(this.RollBackTransaction(UpdateSavePoint));
					}
				}
				catch (Exception x)
				{
					// Rollback first, then the error 2032 carrying the exception, matching the
					// order used by Add and Delete.
					oResult = oResult.Add(this.RollBackTransaction(UpdateSavePoint));
					oResult = oResult.Add(new Result(2032L, ResultSeverity.Error, x));
				}
			}
			return oResult;
		}

		/// <summary>
		/// Performs the delete behavior for the component, removing it from the database.
		/// </summary>
		/// <returns>A <see cref="Result" /> of success or failure with additional information.</returns>
		/// <remarks>You should not call this method directly, rather use the <see cref="Component.Save()" /> method.</remarks>
		public override Result Delete()
		{
			Result oResult = Result.Success;

			oResult = this.BeginTransaction(DeleteSavePoint);
			if (oResult.IsSuccess)
			{
				try
				{
					oResult = this.DeleteInternal();
					if (oResult.IsSuccess)
					{
						oResult = this.CommitTransaction(DeleteSavePoint);
					}
					else
					{
						oResult = oResult.Add(this.RollBackTransaction(DeleteSavePoint));
					}
				}
				catch (Exception x)
				{
					// Rollback first, then the error 2033 carrying the exception, so a thrown
					// delete never leaves its transaction open.
					oResult = oResult.Add(this.RollBackTransaction(DeleteSavePoint));
					oResult = oResult.Add(new Result(2033L, ResultSeverity.Error, x));
				}
			}
			return oResult;
		}

		#endregion
	}
}
