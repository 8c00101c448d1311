/*
 * Validates every reference a service request holds to other records before the record is saved,
 * and gathers all problems into one Result instead of stopping at the first. It starts from the
 * base class's own child check, then walks each referenced record in a fixed order, skipping null
 * references. Each non-null reference is asked to confirm itself in the database; if that fails,
 * an error with a code specific to that reference is added, followed by the child's own result. If
 * it passes, but the matching key column was changed on this request and the loaded child is no
 * longer effective, a shared not-effective error is added. Otherwise the reference is assigned
 * back through its own property setter.
 */
namespace Welririx.CRM
{
	using Welririx.Core;
	using Welririx.Core.Business;

	/// <summary>
	///		ServiceRequestBase is an abstract class that encapsulates the 'ServiceRequest' table and
	///			the management thereof.
	/// </summary>
	public abstract partial class ServiceRequestBase : Component, IServiceRequestBase
	{
		/// <summary>
		/// Overrides the component-level child check so the service request's references are
		/// validated as well. The caller gets a single combined Result. A child that fails does not
		/// stop the walk, so one call reports every bad reference at once. A null reference adds
		/// nothing, so a missing reference is never reported from here.
		/// </summary>
		protected override Welririx.Core.Result CheckChildrenInDatabase()
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;
			// Reused for each child in turn; it only ever holds the most recent child's
			// CheckInDatabase outcome.
			Welririx.Core.Result checkResult;

			// The base class's result becomes the starting point, so any errors it reports are
			// kept and the child checks below are appended to them. The Success value assigned
			// above is replaced here before it is read.
			result = base.CheckChildrenInDatabase();

			// Every block below follows the same three-way pattern: an existence failure, then a
			// not-effective error, then reassignment. Only the property, the dirty column name and
			// the error code change.
			if (this.Account != null)
			{
				// Asks the referenced account to confirm itself against the database; how it
				// decides is up to that child's own implementation.
				checkResult = this.Account.CheckInDatabase();

				if (!checkResult.IsSuccess)
				{
					// Each reference has its own error code in this failure branch, here 1053000,
					// and the localized message is filled with the reference's name. The Add
					// return value is always what gets kept, which is why every call is reassigned
					// to result.
					result = result.Add(new Welririx.Core.Result(1053000L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "Account")));
					// The child's own result is appended after the wrapper error, so the caller
					// sees both which reference failed and the child's detailed reason.
					result = result.Add(checkResult);
				}
				else if (this.IsDirty("ACCTKEY") && !this.Account.IsEffective && this.Account.IsLoaded)
				{
					// Reached only when the account exists but the ACCTKEY column changed on this
					// request, the account is loaded and it is not effective. For example, an
					// unchanged ACCTKEY pointing at an account that has since become non-effective
					// raises nothing, because IsDirty is false. Code 2029 is shared by every
					// reference; only the name passed to the message tells them apart.
					result = result.Add(new Welririx.Core.Result(2029L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "Account")));
				}
				else
				{
					// Assigns the same reference back through the Account property setter. Any
					// side effect of this step lives in that setter, so removing the line would
					// skip it for references that passed both checks.
					this.Account = this.Account;
				}
			}

			// Address is checked with code 1053001 and the ADDRKEY column.
			if (this.Address != null)
			{
				checkResult = this.Address.CheckInDatabase();

				if (!checkResult.IsSuccess)
				{
					result = result.Add(new Welririx.Core.Result(1053001L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "Address")));
					result = result.Add(checkResult);
				}
				else if (this.IsDirty("ADDRKEY") && !this.Address.IsEffective && this.Address.IsLoaded)
				{
					result = result.Add(new Welririx.Core.Result(2029L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "Address")));
				}
				else
				{
					this.Address = this.Address;
				}
			}

			// Application uses code 1053002 and the APKEY column.
			if (this.Application != null)
			{
				checkResult = this.Application.CheckInDatabase();

				if (!checkResult.IsSuccess)
				{
					result = result.Add(new Welririx.Core.Result(1053002L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "Application")));
					result = result.Add(checkResult);
				}
				else if (this.IsDirty("APKEY") && !this.Application.IsEffective && this.Application.IsLoaded)
				{
					result = result.Add(new Welririx.Core.Result(2029L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "Application")));
				}
				else
				{
					this.Application = this.Application;
				}
			}

			// Area uses code 1053003 and the AREA column.
			if (this.Area != null)
			{
				checkResult = this.Area.CheckInDatabase();

				if (!checkResult.IsSuccess)
				{
					result = result.Add(new Welririx.Core.Result(1053003L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "Area")));
					result = result.Add(checkResult);
				}
				else if (this.IsDirty("AREA") && !this.Area.IsEffective && this.Area.IsLoaded)
				{
					result = result.Add(new Welririx.Core.Result(2029L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "Area")));
				}
				else
				{
					this.Area = this.Area;
				}
			}

			// Asset is compared against the COMPKEY column, not a column named after the property,
			// and uses code 1053008. A different column here would change which edits trigger the
			// not-effective error.
			if (this.Asset != null)
			{
				checkResult = this.Asset.CheckInDatabase();

				if (!checkResult.IsSuccess)
				{
					result = result.Add(new Welririx.Core.Result(1053008L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "Asset")));
					result = result.Add(checkResult);
				}
				else if (this.IsDirty("COMPKEY") && !this.Asset.IsEffective && this.Asset.IsLoaded)
				{
					result = result.Add(new Welririx.Core.Result(2029L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "Asset")));
				}
				else
				{
					this.Asset = this.Asset;
				}
			}

			// Budget uses code 1053007 and the BUDGETKEY column. The codes do not follow the order
			// of the blocks, so a new reference needs a code checked against all the existing
			// ones.
			if (this.Budget != null)
			{
				checkResult = this.Budget.CheckInDatabase();

				if (!checkResult.IsSuccess)
				{
					result = result.Add(new Welririx.Core.Result(1053007L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "Budget")));
					result = result.Add(checkResult);
				}
				else if (this.IsDirty("BUDGETKEY") && !this.Budget.IsEffective && this.Budget.IsLoaded)
				{
					result = result.Add(new Welririx.Core.Result(2029L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "Budget")));
				}
				else
				{
					this.Budget = this.Budget;
				}
			}

			// BudgetNumber uses code 1053004 and the BGTNO column.
			if (this.BudgetNumber != null)
			{
				checkResult = this.BudgetNumber.CheckInDatabase();

				if (!checkResult.IsSuccess)
				{
					result = result.Add(new Welririx.Core.Result(1053004L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "BudgetNumber")));
					result = result.Add(checkResult);
				}
				else if (this.IsDirty("BGTNO") && !this.BudgetNumber.IsEffective && this.BudgetNumber.IsLoaded)
				{
					result = result.Add(new Welririx.Core.Result(2029L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "BudgetNumber")));
				}
				else
				{
					this.BudgetNumber = this.BudgetNumber;
				}
			}

			// BuildingFloor uses code 1053005 and the BLDGFLOOR column.
			if (this.BuildingFloor != null)
			{
				checkResult = this.BuildingFloor.CheckInDatabase();

				if (!checkResult.IsSuccess)
				{
					result = result.Add(new Welririx.Core.Result(1053005L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "BuildingFloor")));
					result = result.Add(checkResult);
				}
				else if (this.IsDirty("BLDGFLOOR") && !this.BuildingFloor.IsEffective && this.BuildingFloor.IsLoaded)
				{
					result = result.Add(new Welririx.Core.Result(2029L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "BuildingFloor")));
				}
				else
				{
					this.BuildingFloor = this.BuildingFloor;
				}
			}

			// BuildingRoom uses code 1053006 and the BLDGROOM column.
			if (this.BuildingRoom != null)
			{
				checkResult = this.BuildingRoom.CheckInDatabase();

				if (!checkResult.IsSuccess)
				{
					result = result.Add(new Welririx.Core.Result(1053006L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "BuildingRoom")));
					result = result.Add(checkResult);
				}
				else if (this.IsDirty("BLDGROOM") && !this.BuildingRoom.IsEffective && this.BuildingRoom.IsLoaded)
				{
					result = result.Add(new Welririx.Core.Result(2029L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "BuildingRoom")));
				}
				else
				{
					this.BuildingRoom = this.BuildingRoom;
				}
			}

			// District uses code 1053009 and the DISTRICT column.
			if (this.District != null)
			{
				checkResult = this.District.CheckInDatabase();

				if (!checkResult.IsSuccess)
				{
					result = result.Add(new Welririx.Core.Result(1053009L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "District")));
					result = result.Add(checkResult);
				}
				else if (this.IsDirty("DISTRICT") && !this.District.IsEffective && this.District.IsLoaded)
				{
					result = result.Add(new Welririx.Core.Result(2029L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "District")));
				}
				else
				{
					this.District = this.District;
				}
			}

			// Impact uses code 1053010 and the IMPACT column.
			if (this.Impact != null)
			{
				checkResult = this.Impact.CheckInDatabase();

				if (!checkResult.IsSuccess)
				{
					result = result.Add(new Welririx.Core.Result(1053010L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "Impact")));
					result = result.Add(checkResult);
				}
				else if (this.IsDirty("IMPACT") && !this.Impact.IsEffective && this.Impact.IsLoaded)
				{
					result = result.Add(new Welririx.Core.Result(2029L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "Impact")));
				}
				else
				{
					this.Impact = this.Impact;
				}
			}

			// Inspector uses code 1053011 and the INSPECTR column.
			if (this.Inspector != null)
			{
				checkResult = this.Inspector.CheckInDatabase();

				if (!checkResult.IsSuccess)
				{
					result = result.Add(new Welririx.Core.Result(1053011L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "Inspector")));
					result = result.Add(checkResult);
				}
				else if (this.IsDirty("INSPECTR") && !this.Inspector.IsEffective && this.Inspector.IsLoaded)
				{
					result = result.Add(new Welririx.Core.Result(2029L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "Inspector")));
				}
				else
				{
					this.Inspector = this.Inspector;
				}
			}

			// The linked service request is another record of the same kind, checked with code
			// 1053021 and the SERVLINK column.
			if (this.LinkedServiceRequest != null)
			{
				checkResult = this.LinkedServiceRequest.CheckInDatabase();

				if (!checkResult.IsSuccess)
				{
					result = result.Add(new Welririx.Core.Result(1053021L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "LinkedServiceRequest")));
					result = result.Add(checkResult);
				}
				else if (this.IsDirty("SERVLINK") && !this.LinkedServiceRequest.IsEffective && this.LinkedServiceRequest.IsLoaded)
				{
					result = result.Add(new Welririx.Core.Result(2029L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "LinkedServiceRequest")));
				}
				else
				{
					this.LinkedServiceRequest = this.LinkedServiceRequest;
				}
			}

			// MobileEmployee uses code 1053012 and the MOBILEEMP column.
			if (this.MobileEmployee != null)
			{
				checkResult = this.MobileEmployee.CheckInDatabase();

				if (!checkResult.IsSuccess)
				{
					result = result.Add(new Welririx.Core.Result(1053012L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "MobileEmployee")));
					result = result.Add(checkResult);
				}
				else if (this.IsDirty("MOBILEEMP") && !this.MobileEmployee.IsEffective && this.MobileEmployee.IsLoaded)
				{
					result = result.Add(new Welririx.Core.Result(2029L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "MobileEmployee")));
				}
				else
				{
					this.MobileEmployee = this.MobileEmployee;
				}
			}

			// Parcel uses code 1053013 and the PRCLKEY column.
			if (this.Parcel != null)
			{
				checkResult = this.Parcel.CheckInDatabase();

				if (!checkResult.IsSuccess)
				{
					result = result.Add(new Welririx.Core.Result(1053013L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "Parcel")));
					result = result.Add(checkResult);
				}
				else if (this.IsDirty("PRCLKEY") && !this.Parcel.IsEffective && this.Parcel.IsLoaded)
				{
					result = result.Add(new Welririx.Core.Result(2029L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "Parcel")));
				}
				else
				{
					this.Parcel = this.Parcel;
				}
			}

			// Priority uses code 1053014 and the PRI column.
			if (this.Priority != null)
			{
				checkResult = this.Priority.CheckInDatabase();

				if (!checkResult.IsSuccess)
				{
					result = result.Add(new Welririx.Core.Result(1053014L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "Priority")));
					result = result.Add(checkResult);
				}
				else if (this.IsDirty("PRI") && !this.Priority.IsEffective && this.Priority.IsLoaded)
				{
					result = result.Add(new Welririx.Core.Result(2029L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "Priority")));
				}
				else
				{
					this.Priority = this.Priority;
				}
			}

			// Project uses code 1053017 and the PROJ column.
			if (this.Project != null)
			{
				checkResult = this.Project.CheckInDatabase();

				if (!checkResult.IsSuccess)
				{
					result = result.Add(new Welririx.Core.Result(1053017L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "Project")));
					result = result.Add(checkResult);
				}
				else if (this.IsDirty("PROJ") && !this.Project.IsEffective && this.Project.IsLoaded)
				{
					result = result.Add(new Welririx.Core.Result(2029L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "Project")));
				}
				else
				{
					this.Project = this.Project;
				}
			}

			// PropertyKey uses code 1053018 and the PROPKEY column.
			if (this.PropertyKey != null)
			{
				checkResult = this.PropertyKey.CheckInDatabase();

				if (!checkResult.IsSuccess)
				{
					result = result.Add(new Welririx.Core.Result(1053018L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "PropertyKey")));
					result = result.Add(checkResult);
				}
				else if (this.IsDirty("PROPKEY") && !this.PropertyKey.IsEffective && this.PropertyKey.IsLoaded)
				{
					result = result.Add(new Welririx.Core.Result(2029L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "PropertyKey")));
				}
				else
				{
					this.PropertyKey = this.PropertyKey;
				}
			}

			// RequestType is compared against the PROB column and uses code 1053016.
			if (this.RequestType != null)
			{
				checkResult = this.RequestType.CheckInDatabase();

				if (!checkResult.IsSuccess)
				{
					result = result.Add(new Welririx.Core.Result(1053016L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "RequestType")));
					result = result.Add(checkResult);
				}
				else if (this.IsDirty("PROB") && !this.RequestType.IsEffective && this.RequestType.IsLoaded)
				{
					result = result.Add(new Welririx.Core.Result(2029L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "RequestType")));
				}
				else
				{
					this.RequestType = this.RequestType;
				}
			}

			// Resolution uses code 1053019 and the RESCODE column.
			if (this.Resolution != null)
			{
				checkResult = this.Resolution.CheckInDatabase();

				if (!checkResult.IsSuccess)
				{
					result = result.Add(new Welririx.Core.Result(1053019L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "Resolution")));
					result = result.Add(checkResult);
				}
				else if (this.IsDirty("RESCODE") && !this.Resolution.IsEffective && this.Resolution.IsLoaded)
				{
					result = result.Add(new Welririx.Core.Result(2029L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "Resolution")));
				}
				else
				{
					this.Resolution = this.Resolution;
				}
			}

			// Responsibility uses code 1053020 and the RESP column.
			if (this.Responsibility != null)
			{
				checkResult = this.Responsibility.CheckInDatabase();

				if (!checkResult.IsSuccess)
				{
					result = result.Add(new Welririx.Core.Result(1053020L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "Responsibility")));
					result = result.Add(checkResult);
				}
				else if (this.IsDirty("RESP") && !this.Responsibility.IsEffective && this.Responsibility.IsLoaded)
				{
					result = result.Add(new Welririx.Core.Result(2029L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "Responsibility")));
				}
				else
				{
					this.Responsibility = this.Responsibility;
				}
			}

			// Severity uses code 1053023 and the SEVERITY column.
			if (this.Severity != null)
			{
				checkResult = this.Severity.CheckInDatabase();

				if (!checkResult.IsSuccess)
				{
					result = result.Add(new Welririx.Core.Result(1053023L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "Severity")));
					result = result.Add(checkResult);
				}
				else if (this.IsDirty("SEVERITY") && !this.Severity.IsEffective && this.Severity.IsLoaded)
				{
					result = result.Add(new Welririx.Core.Result(2029L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "Severity")));
				}
				else
				{
					this.Severity = this.Severity;
				}
			}

			// Source uses code 1053024 and the SRC column.
			if (this.Source != null)
			{
				checkResult = this.Source.CheckInDatabase();

				if (!checkResult.IsSuccess)
				{
					result = result.Add(new Welririx.Core.Result(1053024L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "Source")));
					result = result.Add(checkResult);
				}
				else if (this.IsDirty("SRC") && !this.Source.IsEffective && this.Source.IsLoaded)
				{
					result = result.Add(new Welririx.Core.Result(2029L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "Source")));
				}
				else
				{
					this.Source = this.Source;
				}
			}

			// SubArea uses code 1053025 and the SUBAREA column.
			if (this.SubArea != null)
			{
				checkResult = this.SubArea.CheckInDatabase();

				if (!checkResult.IsSuccess)
				{
					result = result.Add(new Welririx.Core.Result(1053025L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "SubArea")));
					result = result.Add(checkResult);
				}
				else if (this.IsDirty("SUBAREA") && !this.SubArea.IsEffective && this.SubArea.IsLoaded)
				{
					result = result.Add(new Welririx.Core.Result(2029L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "SubArea")));
				}
				else
				{
					this.SubArea = this.SubArea;
				}
			}

			// TakenBy is the last reference checked, with code 1053026 and the TAKENBY column.
			if (this.TakenBy != null)
			{
				checkResult = this.TakenBy.CheckInDatabase();

				if (!checkResult.IsSuccess)
				{
					result = result.Add(new Welririx.Core.Result(1053026L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "TakenBy")));
					result = result.Add(checkResult);
				}
				else if (this.IsDirty("TAKENBY") && !this.TakenBy.IsEffective && this.TakenBy.IsLoaded)
				{
					result = result.Add(new Welririx.Core.Result(2029L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "TakenBy")));
				}
				else
				{
					this.TakenBy = this.TakenBy;
				}
			}

			// Returns the base result plus every error gathered above. When nothing was added,
			// this is exactly whatever the base check returned.
			return result;
		}
	}
}
