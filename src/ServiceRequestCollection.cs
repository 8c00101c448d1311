/*
 * Loads service requests into this collection by building filter and sort collections and passing
 * them to the inherited Load methods. The account-based queries load the account first. When the
 * user holds the "Asset Management" license, they also gather asset keys from the location history
 * at the account's address. They then clear the collection and fill it with pending or completed
 * requests. The other loaders filter by asset, by keys, or by a coordinate box with optional
 * address keys, and they fill the collection without clearing it first. The duplicate check picks
 * its settings from the request type or from the global setting, then finds a component that
 * carries a location. It then runs either a coordinate-box database query or a GIS map query and
 * adds the matches to this collection.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Business.Serialization;
using Welririx.Billing;
using Welririx.GISLib;
using Welririx.Property;
using Welririx.AssetManagement;

namespace Welririx.CRM
{
	/// <summary>
	/// Collection of service requests.
	/// </summary>
	[Serializable]
	public class ServiceRequestCollection : ServiceRequestCollectionBase, IServiceRequestCollection 
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		public ServiceRequestCollection()
		{
		}

		/// <summary>
		/// Serialization constructor.
		/// </summary>
		/// <param name="info">Serialization info.</param>
		/// <param name="context">Streaming context.</param>
		public ServiceRequestCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Get the pending (unresolved) service requests.
		/// </summary>
		/// <param name="p_AccountKey">Account key.</param>
		/// <returns>Result object.</returns>
		public Result GetPendingServiceRequests(int p_AccountKey)
		{
			IAccount oAccount;
			Result oResult = Result.Success;
			string sDBSource = "CRM";

			// The account is created by type name through ServerApplication, and the null check
			// below guards that creation; a null component replaces the result with an error and
			// nothing is loaded.
			oAccount = (IAccount)(ServerApplication.NewComponent("Welririx.Billing.Account",this.UserInfo));
			
			if (oAccount != null)
			{
				// The key must be set before Load. Every later step runs only while the combined
				// result stays successful.
				oAccount.AccountKey = p_AccountKey;
				oResult += oAccount.Load();

				if (oResult.IsSuccess)
				{
					DBOperativeCollection odbo1,odbo2,odbo3;
					ArrayList		alAssetList = new ArrayList();

					// Without the license, alAssetList stays empty and the asset branch of the
					// filter is never added.
					if(this.UserInfo.HasLicense("Asset Management"))
					{
						ILocationHistoryCollection oLocHistories;
						oLocHistories = (ILocationHistoryCollection)(ServerApplication.NewComponent("Welririx.AssetManagement.LocationHistoryCollection",this.UserInfo));
						if (oLocHistories !=null)
						{
							// History is looked up by the address key of the account that was just
							// loaded, not by the account key.
							oResult += oLocHistories.GetHistoricalAssets(oAccount.Address.AddressKey);

							if (oResult.IsSuccess && oLocHistories.Count>0)
							{

								foreach (ILocationHistory oLocHistory in oLocHistories)
								{
									// Only asset keys greater than 1 are kept, so keys 0 and 1 are
									// skipped. Duplicate keys are not removed, so an asset that
									// appears in several history rows is listed several times.
									if (oLocHistory.Asset.AssetKey > 1)
									{
										alAssetList.Add(oLocHistory.Asset.AssetKey);
									}
								}
							}								
						}
						else
						{
							// This assigns a new result instead of combining it, so the filter
							// building below is skipped.
							oResult = new Result(1053000L, ResultSeverity.Error, "oLocHistories object is null in GetCompletedServiceRequests().");
						}
					}

					if (oResult.IsSuccess)
					{
						// First nested branch: account equal to 1, address at least 1, and address
						// equal to the loaded account's address key. It is nested into odbo2 with
						// Concatinator.Or.
						odbo1 = new DBOperativeCollection();	//Second Condition Parent
						odbo1.Add(new IDOperativeByCommonID(sDBSource,"ServiceRequest.Account", ComparisonOperator.Equal,1));
						odbo1.Add(new IDOperativeByCommonID(sDBSource,"ServiceRequest.Address", ComparisonOperator.GreaterEqual, 1));
						odbo1.Add(new IDOperativeByCommonID(sDBSource,"ServiceRequest.Address", ComparisonOperator.Equal, oAccount.Address.AddressKey));

						odbo2 = new DBOperativeCollection();	// Outter-parent             
						// The outer collection starts with the direct account match. The address
						// branch and the optional asset branch are attached after it.
						odbo2.Add(new IDOperativeByCommonID(sDBSource,"ServiceRequest.Account", ComparisonOperator.Equal, p_AccountKey));
						odbo2.Add(new IDOpNestCollection(odbo1, Concatinator.Brace, Concatinator.Or));

						odbo3 = new DBOperativeCollection();	// Third Condition Parent
						// The asset branch is built only when at least one asset key was
						// collected, so an InList with an empty list never reaches the query.
						if (alAssetList.Count >0)
						{                                    
							odbo3.Add(new IDOperativeByCommonID(sDBSource, "ServiceRequest.Address", ComparisonOperator.Equal,1));
							odbo3.Add(new IDOperativeByCommonID(sDBSource, "ServiceRequest.Account", ComparisonOperator.Equal,1));
							odbo3.Add(new IDOperativeByCommonID(sDBSource, "ServiceRequest.Asset", ComparisonOperator.GreaterEqual, 1));
							odbo3.Add(new IDOperativeByCommonID(sDBSource, "ServiceRequest.Asset", ComparisonOperator.InList, alAssetList));

							odbo2.Add(new IDOpNestCollection(odbo3, Concatinator.Brace, Concatinator.Or));
						}

						DBOperativeCollection odbo4 = new DBOperativeCollection();
						// Pending means the resolved flag is not "Y". The whole
						// account/address/asset group from odbo2 is nested in braces next to it.
						odbo4.Add(new IDOperativeByCommonID(sDBSource, "ServiceRequest.IsResolved", ComparisonOperator.NOTEQUALS, "Y"));
						odbo4.Add(new IDOpNestCollection(odbo2, Concatinator.Brace, Concatinator.Brace));

						DBOperativeCollection odbo5 = new DBOperativeCollection();
						// Pending requests come back newest scheduled start first.
						odbo5.Add(new IDOperativeByCommonID(sDBSource, "ServiceRequest.ScheduledStartDateTime", OrderByDirection.Descending));

						if(oResult.IsSuccess)
						{
							// Clearing first keeps rows from an earlier load out of the result.
							// Load runs only if the clear succeeded.
							oResult += this.Clear();
						}
						if(oResult.IsSuccess)
						{
							oResult += this.Load(null, odbo4, odbo5);
						}
					}
				}
			}
			else
			{
				oResult = new Result(1053000L, ResultSeverity.Error, "oAccount object is null in GetPendingServiceRequests().");
			}
			return oResult;
		}

		/// <summary>
		/// Load the completed service request collection.
		/// </summary>
		/// <param name="p_AccountKey">Account key.</param>
		/// <param name="bMaximumDay">Has the day limitation.</param>
		/// <param name="iMaximumDay">Day limitation.</param>
		/// <param name="iMax">Number of records max.</param>
		/// <returns>Result Object.</returns>
		public Result GetCompletedServiceRequests(int p_AccountKey, bool bMaximumDay, int iMaximumDay, int iMax)
		{
			IAccount		oAccount;
			Result			oResult			= Result.Success;
			string			sDBSource		= "CRM";

			oAccount = (IAccount)(ServerApplication.NewComponent("Welririx.Billing.Account",this.UserInfo));
			
			if (oAccount != null)
			{
				oAccount.AccountKey = p_AccountKey;
                oResult += oAccount.Load();

				if (oResult.IsSuccess)
				{
                    DBOperativeCollection odbo1, odbo2, odbo3, odbo4, odbo5, odbo6;
					ArrayList		alAssetList = new ArrayList();

					// Asset keys are gathered exactly as in GetPendingServiceRequests, with the
					// same license check, the same key > 1 rule, and the same null handling.
					if(this.UserInfo.HasLicense("Asset Management"))
					{
						ILocationHistoryCollection oLocHistories;
						oLocHistories = (ILocationHistoryCollection)(ServerApplication.NewComponent("Welririx.AssetManagement.LocationHistoryCollection",this.UserInfo));
						if (oLocHistories !=null)
						{
							oResult += oLocHistories.GetHistoricalAssets(oAccount.Address.AddressKey);

							if (oResult.IsSuccess && oLocHistories.Count>0)
							{
								foreach (ILocationHistory oLocHistory in oLocHistories)
								{
									if (oLocHistory.Asset.AssetKey > 1)
									{
										alAssetList.Add(oLocHistory.Asset.AssetKey);
									}
								}
							}								
						}
						else
						{
							oResult = new Result(1053000L, ResultSeverity.Error, "oLocHistories object is null in GetCompletedServiceRequests().");
						}
					}

					if (oResult.IsSuccess)
					{
						// The account/address/asset filter tree here is identical to the one in
						// GetPendingServiceRequests; only the resolved condition, the date window
						// and the sort differ.
						odbo1 = new DBOperativeCollection();	//Second Condition Parent
						odbo1.Add(new IDOperativeByCommonID(sDBSource,"ServiceRequest.Account", ComparisonOperator.Equal,1));
						odbo1.Add(new IDOperativeByCommonID(sDBSource,"ServiceRequest.Address", ComparisonOperator.GreaterEqual, 1));
						odbo1.Add(new IDOperativeByCommonID(sDBSource,"ServiceRequest.Address", ComparisonOperator.Equal, oAccount.Address.AddressKey));

						odbo2 = new DBOperativeCollection();	// Outter-parent             
						odbo2.Add(new IDOperativeByCommonID(sDBSource,"ServiceRequest.Account", ComparisonOperator.Equal, p_AccountKey));
						odbo2.Add(new IDOpNestCollection(odbo1, Concatinator.Brace, Concatinator.Or));

						odbo3 = new DBOperativeCollection();	// Third Condition Parent
						if (alAssetList.Count >0)
						{                                    
							odbo3.Add(new IDOperativeByCommonID(sDBSource, "ServiceRequest.Address", ComparisonOperator.Equal,1));
							odbo3.Add(new IDOperativeByCommonID(sDBSource, "ServiceRequest.Account", ComparisonOperator.Equal,1));
							odbo3.Add(new IDOperativeByCommonID(sDBSource, "ServiceRequest.Asset", ComparisonOperator.GreaterEqual, 1));
							odbo3.Add(new IDOperativeByCommonID(sDBSource, "ServiceRequest.Asset", ComparisonOperator.InList, alAssetList));

							odbo2.Add(new IDOpNestCollection(odbo3, Concatinator.Brace, Concatinator.Or));
						}

						odbo4 = new DBOperativeCollection();
						// Completed requests are matched with a Like comparison against "Y"
						// instead of the not-equal test used for pending ones.
						odbo4.Add(new IDOperativeByCommonID(sDBSource, "ServiceRequest.IsResolved", ComparisonOperator.Like, "Y"));
						odbo4.Add(new IDOpNestCollection(odbo2, Concatinator.Brace, Concatinator.Brace));

						// Example: with iMaximumDay = 30, the cutoff is midnight 30 days before
						// today, and a request matches only if its ResolvedDateTime is strictly
						// later than that and not null. This group is joined with
						// Concatinator.And.
						if (bMaximumDay) // Maximum Day
						{
							odbo5 = new DBOperativeCollection();

							odbo5.Add(new IDOperativeByCommonID(sDBSource, "ServiceRequest.ResolvedDateTime", ComparisonOperator.GreaterThan, DateTime.Today.AddDays(-iMaximumDay).Date));
							odbo5.Add(new IDOperativeByCommonID(sDBSource, "ServiceRequest.ResolvedDateTime", ComparisonOperator.IsNotNull, null));

							odbo4.Add(new IDOpNestCollection(odbo5, Concatinator.And, Concatinator.Brace));
						}
               
						// Newest added requests come first, and ties are ordered by newest
						// resolution.
						odbo6 = new DBOperativeCollection();
						odbo6.Add(new IDOperativeByCommonID(sDBSource, "ServiceRequest.AddedDateTime", OrderByDirection.Descending));
						odbo6.Add(new IDOperativeByCommonID(sDBSource, "ServiceRequest.ResolvedDateTime", OrderByDirection.Descending));

						if(oResult.IsSuccess)
						{
							oResult += this.Clear();
						}
						if(oResult.IsSuccess)
						{
							// Unlike the pending query, this Load pages from base.StartRecord and
							// caps the rows at iMax.
							oResult += base.Load(null, odbo4, odbo6, true, false, base.StartRecord, iMax);
						}
					}
				}
			}
			else
			{
				oResult = new Result(1053000L, ResultSeverity.Error, "oAccount object is null in GetCompletedServiceRequests().");
			}
			return oResult;
		}

		/// <summary>
		/// Load the unresolved service requests.
		/// </summary>
		/// <param name="p_iAssetKey">Asset Key.</param>
		/// <returns>Result object.</returns>
		public Result LoadUnresolvedServiceRequests(int p_iAssetKey)
		{
			Result       oResult = Result.Success;
			string       sDBSource = "CRM";
			DBOperativeCollection odbo1 = new DBOperativeCollection();    

			odbo1.Add(new IDOperativeByCommonID(sDBSource,"ServiceRequest.Asset",ComparisonOperator.Equal,p_iAssetKey));
			// An unresolved request here is one whose flag equals the character 'N' for the given
			// asset.
			odbo1.Add(new IDOperativeByCommonID(sDBSource,"ServiceRequest.IsResolved",ComparisonOperator.Equal,'N'));
			// The collection is not cleared first, so rows already held stay alongside the new
			// load.
			oResult += Load(odbo1);
			return oResult;
		}

		/// <summary>
		/// This procedure provides an method of returning information 
		/// when duplicate service requests are being looked for.  This procedure
		/// assumes that the Is_Resolved flag should be "N".
		/// </summary>
		/// 
		/// <param name="p_iAccountKey">Expected Value: (AccountKey.AccountKey from SERVICE_REQUEST Table)</param>		
		/// <param name="p_iAddressKey">Expected Value: (AddressKey.AddressKey from SERVICE_REQUEST Table)</param>
		/// <param name="p_iAssetKey">Expected Value: (AssetKey.AssetKey from SERVICE_REQUEST Table)</param>		
		/// <param name="p_iRequestTypeKey">Expected Value: (RequestTypeKey.RequestTypeKey from SERVICE_REQUEST Table)</param>
		public Result GetServiceRequests(int p_iAccountKey, int p_iAddressKey, int p_iAssetKey, int p_iRequestTypeKey)
		{
			Result			oResult			= Result.Success;

			string				sDBSource		= "CRM";
			DBOperativeCollection odbo1 = new DBOperativeCollection();

			// These four conditions use the nested key paths such as Account.AccountKey, whereas
			// GetAllServiceRequests compares the reference columns directly.
			odbo1.Add(new IDOperativeByCommonID(sDBSource, "ServiceRequest.Account.AccountKey",		ComparisonOperator.Equal,		p_iAccountKey)); 
			odbo1.Add(new IDOperativeByCommonID(sDBSource, "ServiceRequest.Address.AddressKey",	    ComparisonOperator.Equal,		p_iAddressKey)); 
			odbo1.Add(new IDOperativeByCommonID(sDBSource, "ServiceRequest.Asset.AssetKey",			ComparisonOperator.Equal,		p_iAssetKey)); 
			odbo1.Add(new IDOperativeByCommonID(sDBSource, "ServiceRequest.RequestType.RequestTypeKey",ComparisonOperator.Equal,		p_iRequestTypeKey));
			odbo1.Add(new IDOperativeByCommonID(sDBSource, "ServiceRequest.IsResolved", ComparisonOperator.Equal, "N"));

			// The load result is assigned rather than combined, so the returned result comes from
			// Load alone.
			oResult = Load(odbo1);
			return oResult;
		}

		/// <summary>
		/// Get service requests based on their location or an address.
		/// </summary>
		/// <param name="addressKeys">Address keys.</param>
		/// <param name="requestTypeKeys">Request Type keys.</param>
		/// <param name="latMin">Latitude Minimum.</param>
		/// <param name="latMax">Latitude Maximum.</param>
		/// <param name="lngMin">Longitude Minimum.</param>
		/// <param name="lngMax">Longitude Maximum.</param>
		/// <param name="initiatedStart">Initiated Start Date.</param>
		/// <param name="initiatedEnd">Initiated End Date.</param>
		/// <param name="excludeResolved">Exclude resolved records.</param>
		/// <param name="excludeUnResolved">Exclude unresolved records.</param>
		/// <param name="contactKey">Contact key.</param>
		/// <param name="maxRecords">Maximum records.</param>
		/// <param name="additionalAddresses">Addition addresses for later use.</param>
		/// <returns>Result Object.</returns>
		public Result GetServiceRequests(int[] addressKeys, int[] requestTypeKeys, decimal latMin,
			decimal latMax, decimal lngMin, decimal lngMax, DateTime initiatedStart,
			DateTime initiatedEnd, bool excludeResolved, bool excludeUnResolved, int contactKey,
			int maxRecords, out IAddressCollection additionalAddresses)
		{
			// The out collection is created before any query, so callers always get a non-null
			// collection even when nothing is found or loading fails.
			additionalAddresses = ServerApplication.NewComponent<IAddressCollection>();
			var operatives = new DBOperativeCollection();
			var latLongCol = new DBOperativeCollection();

			// The bounds are converted from decimal to double and are strict on both sides, so a
			// request that lies exactly on an edge is excluded.
			var latOpMin = new IDOperativeByCommonID(
				"CRM", "ServiceRequest.XCOORDINATE", ComparisonOperator.GreaterThan, (double)latMin);
			var latOpMax = new IDOperativeByCommonID(
				"CRM", "ServiceRequest.XCOORDINATE", ComparisonOperator.LessThan, (double)latMax);
			var lngOpMin = new IDOperativeByCommonID(
				"CRM", "ServiceRequest.YCOORDINATE", ComparisonOperator.GreaterThan, (double)lngMin);
			var lngOpMax = new IDOperativeByCommonID(
				"CRM", "ServiceRequest.YCOORDINATE", ComparisonOperator.LessThan, (double)lngMax);
			latLongCol.Add(latOpMin);
			latLongCol.Add(latOpMax);
			latLongCol.Add(lngOpMin);
			latLongCol.Add(lngOpMax);

			IDOperative idOp;
			var addressCol = new DBOperativeCollection();
			IDOpNestCollection locationCol;
			IDOpNestCollection addressLocationCol;
			// addressKeys and requestTypeKeys must be non-null, because Count, Length and Except
			// throw on null. With address keys, the box and the address list are each nested with
			// Or, so a request can match by location or by address; without them only the box
			// applies.
			if (addressKeys.Count() > 0)
			{
				addressCol = new DBOperativeCollection();
				idOp = new IDOperativeByCommonID("CRM", "ServiceRequest.Address",
					ComparisonOperator.InList, addressKeys.AsEnumerable());
				addressCol.Add(idOp);
				locationCol = new IDOpNestCollection(latLongCol,
					Concatinator.Brace, Concatinator.Or);
				addressLocationCol = new IDOpNestCollection(addressCol,
					Concatinator.Brace, Concatinator.Or);
				var outerAddressLocationCol = new DBOperativeCollection();
				outerAddressLocationCol.Add(locationCol);
				outerAddressLocationCol.Add(addressLocationCol);
				var outerLocationCol = new IDOpNestCollection(outerAddressLocationCol,
					Concatinator.Or, Concatinator.Brace);
				operatives.Add(outerLocationCol);
			}
			else
			{
				operatives.Add(latLongCol);
			}

			// A contact filter is added only for keys greater than 1. It follows the CustomerCalls
			// path to the contact.
			if (contactKey > 1)
			{
				operatives.Add(new IDOperativeByCommonID(
					"CRM", "ServiceRequest.CustomerCalls.Contact.ContactKey", ComparisonOperator.Equal, contactKey));
			}

			if (requestTypeKeys.Length > 0)
			{
				operatives.Add(new IDOperativeByCommonID("CRM", "ServiceRequest.RequestType",
					ComparisonOperator.InList, requestTypeKeys.AsEnumerable()));
			}

			// DateTime.MinValue and DateTime.MaxValue mean "no bound". The start bound is
			// exclusive and the end bound is inclusive.
			if (initiatedStart > DateTime.MinValue)
			{
				operatives.Add(new IDOperativeByCommonID("CRM", "ServiceRequest.InitiatedDateTime",
					ComparisonOperator.GreaterThan, initiatedStart));
			}

			if (initiatedEnd < DateTime.MaxValue)
			{
				operatives.Add(new IDOperativeByCommonID("CRM", "ServiceRequest.InitiatedDateTime",
					ComparisonOperator.LesserEqual, initiatedEnd));
			}

			// Each flag adds its own IsResolved condition independently of the other.
			if (excludeResolved)
			{
				operatives.Add(new IDOperativeByCommonID(
					"CRM", "ServiceRequest.IsResolved", ComparisonOperator.Equal, "N"));
			}

			if (excludeUnResolved)
			{
				operatives.Add(new IDOperativeByCommonID(
					"CRM", "ServiceRequest.IsResolved", ComparisonOperator.Equal, "Y"));
			}

			// Rows are read starting at record 1 and are capped at maxRecords.
			var result = Load(null, operatives, null, true, true, 1, maxRecords);
			// Extra addresses are fetched only when requests were actually found.
			if (result.IsSuccess && !result.IsNoDataFound)
			{
				// AutoLoad is saved and restored in finally, so it returns to its earlier value
				// even if the address load throws.
				var currentAutoLoad = this.AutoLoad;
				try
				{
					additionalAddresses.MaxRecords = 0;
					this.AutoLoad = false;
					// Example: addressKeys {5} and loaded requests at addresses 5, 7 and 7 give
					// {7}, because Except drops the supplied keys and also returns distinct
					// values.
					var serviceRequestAddresses = from x in this.Cast<IServiceRequest>()
												  select x.Address.AddressKey;
					var additionalAddressKeys = serviceRequestAddresses.Except(addressKeys);
					if (additionalAddressKeys.Any())
					{
						DBOperativeCollection addCol = new DBOperativeCollection();
						// The extra addresses are read from the "Property" source, not "CRM",
						// using the keys computed above.
						addCol.Add(new IDOperativeByCommonID("Property", "Address.AddressKey",
							ComparisonOperator.InList, additionalAddressKeys));
						result += additionalAddresses.Load(addCol);
					}
				}
				finally
				{
					this.AutoLoad = currentAutoLoad;
				}
			}
			return result;
		}

		/// <summary>
		/// This procedure provides an method of returning information 
		/// when duplicate service requests are being looked for.
		/// </summary>
		/// <param name="accountKey">Expected Value: (AccountKey.AccountKey from SERVICE_REQUEST Table)</param>
		/// <param name="addressKey">Expected Value: (AddressKey.AddressKey from SERVICE_REQUEST Table)</param>
		/// <param name="assetKey">Expected Value: (AssetKey.AssetKey from SERVICE_REQUEST Table)</param>
		/// <param name="requestTypeKey">Expected Value: (RequestTypeKey.RequestTypeKey from SERVICE_REQUEST Table)</param>
		public Result GetAllServiceRequests(int accountKey, int addressKey, int assetKey, int requestTypeKey)
		{
			Result			oResult			= Result.Success;

			string				sDBSource		= "CRM";
			DBOperativeCollection	odbo1			= new DBOperativeCollection();
			DBOperativeCollection	odbo2			= new DBOperativeCollection();

			// There is no IsResolved condition here, so resolved requests match as well, unlike
			// the other overload with four keys.
			odbo1.Add(new IDOperativeByCommonID(sDBSource, "ServiceRequest.Account",ComparisonOperator.Equal, accountKey)); 
			odbo1.Add(new IDOperativeByCommonID(sDBSource, "ServiceRequest.Address",ComparisonOperator.Equal, addressKey));
			odbo1.Add(new IDOperativeByCommonID(sDBSource, "ServiceRequest.Asset",	ComparisonOperator.Equal, assetKey));
			odbo1.Add(new IDOperativeByCommonID(sDBSource, "ServiceRequest.RequestType",ComparisonOperator.Equal,requestTypeKey));
			odbo2.Add(new IDOperativeByCommonID(sDBSource, "ServiceRequest.ScheduledStartDateTime", OrderByDirection.Descending));

			// Matches are sorted by scheduled start, newest first.
			oResult += Load(null, odbo1, odbo2, true, true);

			return oResult;
		}

		#region Check For Duplicates
        /// <summary> 
        /// Populate the list with service requests that match the duplicate rules.
        /// </summary>
        /// <param name="mapResult">Result of the map query.</param>
        /// <param name="mapApplication"><see cref="IGISMapApplication"/> object.</param>
        /// <param name="serviceRequest">IServiceRequest object to check.</param>
        public Result GetPossibleDuplicateServiceRequests(out Result mapResult, IGISMapApplication mapApplication, IServiceRequest serviceRequest)
		{
			Result oResult = Result.Success;
			// mapResult is set at the start so the out parameter has a value on every return path,
			// including the local-only search and early exits.
			mapResult = Result.Success;
			// Load the Service Request Type Glogal Settings.
			IServiceRequestTypeGlobalSetting oSRTypeGSList = (IServiceRequestTypeGlobalSetting)(ServerApplication.NewComponent("Welririx.CRM.ServiceRequestTypeGlobalSetting",UserInfo));
			// Global settings are loaded even when the request type overrides them, because the
			// check below reads the global CheckDuplicateRequest when no override is set. A failed
			// load returns at once, before anything is added.
			oResult = oSRTypeGSList.LoadGlobalSettingsInstance();
			if (oResult.HasFailed)
			{
				return oResult;
			}            
			//If OverRide Golbal is true, read CheckDuplicateRequest from Service Request Type.
			//Otherwise read CheckDuplicateRequest from Service Request Type Global Setting.
			if ((serviceRequest.RequestType.OverrideGlobalSetting && serviceRequest.RequestType.CheckDuplicateRequest) || (!serviceRequest.RequestType.OverrideGlobalSetting &&  oSRTypeGSList.CheckDuplicateRequest))
			{
				// These defaults apply until one of the two setting sources below overwrites every
				// one of them.
				double inDblSearchRadius = 0;
				bool inBlnSameRequestType = false;
				int inIntCreatedInLastXMinutes = 0;
				bool inBlnCheckDuplicateLocalOnly = true;

				//If OverRide Golbal is true, set the parameters from Service Request Type.
				//Otherwise set the parameters from Service Request Type Global Setting.
				if(serviceRequest.RequestType.OverrideGlobalSetting)
				{
					// With an override, all four search parameters come from the request type;
					// none are mixed with the global values.
					inDblSearchRadius = serviceRequest.RequestType.SearchRadius;
					inBlnSameRequestType = serviceRequest.RequestType.SameRequestType;
					inIntCreatedInLastXMinutes = serviceRequest.RequestType.CreatedInLastXMinutes;
					inBlnCheckDuplicateLocalOnly = serviceRequest.RequestType.CheckDuplicateLocalOnly;
				}
				else
				{
					inDblSearchRadius = oSRTypeGSList.SearchRadius;
					inBlnSameRequestType = oSRTypeGSList.SameRequestType;
					inIntCreatedInLastXMinutes = oSRTypeGSList.CreatedInLastXMin;
					inBlnCheckDuplicateLocalOnly = oSRTypeGSList.CheckDuplicateLocalOnly;
				}                
                
				// Get the locating component
				Welririx.Core.Business.IComponent oLocatingComponent;
                // The locating component may stay null, for example when only an address without
                // GPS coordinates exists in local mode; the check below then skips the search.
                oResult = GetLocatingComponents(serviceRequest, out oLocatingComponent, inBlnCheckDuplicateLocalOnly);

                if (oResult.IsSuccess && !oResult.IsNoDataFound && oLocatingComponent != null)
                {
                    if (inBlnCheckDuplicateLocalOnly)
                    {
                        // The local search is a coordinate-box database query built in
                        // PerformLocalOnlySearch.
                        oResult = PerformLocalOnlySearch(oLocatingComponent, serviceRequest, inBlnSameRequestType, inIntCreatedInLastXMinutes, inDblSearchRadius);
                    }
                    else // GIS
                    {
                        // The radius is converted to an int for the map query, which is run
                        // against the single locating component.
                        mapResult = mapApplication.ExecuteMapQuery("CRM.ServiceRequestsNearAddress", "0", new Welririx.Core.Business.IComponent[] { oLocatingComponent }, Converter.CastToInt(inDblSearchRadius));

                        // Markers are read from the map application after the query. Each one is
                        // filtered here by type, key, request type and age.
                        var mapMarkers = mapApplication.GetMapMarkers();
                        foreach (var oMapMarker in mapMarkers)
                        {
	                        // Only markers of the service request type are considered; other
	                        // marker types are ignored.
	                        if (oMapMarker.WelririxType == "Welririx.CRM.ServiceRequest")
	                        {
		                        IServiceRequest oServiceRequest =
			                        ServerApplication.NewComponent(
				                        "Welririx.CRM.ServiceRequest", UserInfo) as IServiceRequest;
		                        // The marker key becomes the request number. Only numbers greater
		                        // than 1 are loaded.
		                        oServiceRequest.ServiceRequestNumber = Converter.CastToInt(oMapMarker.WelririxKey);
		                        if (oServiceRequest.ServiceRequestNumber > 1)
		                        {
			                        // Load results for the markers are combined into the returned
			                        // result.
			                        oResult += oServiceRequest.LoadByKey();

			                        Boolean isNecessaryToAdd = true;
			                        // With the same-type setting on, a candidate is dropped when
			                        // its RequestType.RequestType differs from that of the request
			                        // being checked.
			                        if (inBlnSameRequestType &&
			                            oServiceRequest.RequestType.RequestType !=
			                            serviceRequest.RequestType.RequestType)
			                        {
				                        isNecessaryToAdd = false;
			                        }

			                        // Example: with a limit of 60 minutes, a request initiated 90
			                        // minutes ago has 90 > 60 elapsed minutes and is dropped. A
			                        // limit of 0 turns the age check off.
			                        if (inIntCreatedInLastXMinutes != 0)
			                        {
				                        if (
					                        (DateTime.Now - oServiceRequest.InitiatedDateTime).TotalMinutes >
					                        inIntCreatedInLastXMinutes)
				                        {
					                        isNecessaryToAdd = false;
				                        }
			                        }

			                        if (isNecessaryToAdd)
			                        {
				                        // The collection is not cleared first, so matches are
				                        // appended to whatever it already holds.
				                        this.Add(oServiceRequest);
			                        }
		                        }
	                        }
                        }
                    }
                }
			}
			return oResult;
		}
		#endregion
		#region public Result GetRecentServiceRequests(IAsset oAsset, int numberOfServiceRequests)
		/// <summary> 
		/// Gets the most recent service requests for an asset
		/// <param name="oAsset">IAsset </param>
		/// <param name="numberOfServiceRequests">int number of service requests to retrieve </param>
		/// </summary>
		public Result GetRecentServiceRequests(IAsset oAsset, int numberOfServiceRequests)
		{
			// Configures the load through base properties instead of an operative collection: the
			// asset key, a descending sort on InitiatedDateTime, and a row cap.
			base.Asset = oAsset.AssetKey;
			base.SetOrderBy(new object [] {"InitiatedDateTime", OrderByDirection.Descending});
			base.MaxRecords = numberOfServiceRequests;
			return this.Load() ;
		}

		#endregion
		#region --------- private methods ---------

		#region check
        /// <summary>
        /// This methos selete the ServiceRequest data based on 
        /// minutesBack, searchRadius, locatingItem.
        /// </summary>
        /// <param name="locatingItem">Expected value: an instances of IAddress or IServiceRequest.</param>
        /// <param name="request">Expected value: IServiceRequest that is being created.</param>
        /// <param name="sameRequestType">Expected value: "TRUE" or "FALSE".</param>
        /// <param name="minutesBack">Expected value: 0 - Int.maxvalue.</param>
        /// <param name="searchRadius">Expected value: 0 - Int.maxvalue.</param>
        /// <returns>Result Object.</returns>
        private Result PerformLocalOnlySearch(Welririx.Core.Business.IComponent locatingItem, IServiceRequest request, bool sameRequestType, int minutesBack, double searchRadius)
        {
            Result oResult = Result.Success;
            double d_XCoordinate = 0.00;
            double d_YCoordinate = 0.00;

            // Only an address or a service request supplies coordinates here. Any other component,
            // such as an asset or parcel returned by GetLocatingComponents, returns Success
            // without loading anything.
            if (locatingItem is IAddress)
            {
                d_XCoordinate = ((IAddress)locatingItem).GPSXCoordinate;
                d_YCoordinate = ((IAddress)locatingItem).GPSYCoordinate;
            }
            else if (locatingItem is IServiceRequest)
            {
                d_XCoordinate = ((IServiceRequest)locatingItem).XCoordinate;
                d_YCoordinate = ((IServiceRequest)locatingItem).YCoordinate;
            }
            else
            {
                return oResult;
            }
            // The search area is a square, not a circle, and the radius must be in the same units
            // as the coordinates. Example: X = 100 and radius 5 give 95 < X < 105.
            double inDblXRange = d_XCoordinate - searchRadius;
            double inDblMaxXRange = d_XCoordinate + searchRadius;
            double inDblYRange = d_YCoordinate - searchRadius;
            double inDblMaxYRange = d_YCoordinate + searchRadius;

            DBOperativeCollection dbOpCollection = new DBOperativeCollection();
            // The box is applied to the GPS coordinates of each stored request's address, not to
            // the request's own X/Y coordinates.
            dbOpCollection.Add(new IDOperativeByCommonID("CRM", "ServiceRequest.Address.GPSXCoordinate", ComparisonOperator.LessThan, inDblMaxXRange));
            dbOpCollection.Add(new IDOperativeByCommonID("CRM", "ServiceRequest.Address.GPSXCoordinate", ComparisonOperator.GreaterThan, inDblXRange));
            dbOpCollection.Add(new IDOperativeByCommonID("CRM", "ServiceRequest.Address.GPSYCoordinate", ComparisonOperator.LessThan, inDblMaxYRange));
            dbOpCollection.Add(new IDOperativeByCommonID("CRM", "ServiceRequest.Address.GPSYCoordinate", ComparisonOperator.GreaterThan, inDblYRange));
            // Only requests whose resolved flag is not "Y" count as duplicates.
            dbOpCollection.Add(new IDOperativeByCommonID("CRM", "ServiceRequest.IsResolved", ComparisonOperator.NOTEQUALS, "Y"));
			if (sameRequestType)
			{
                dbOpCollection.Add(new IDOperativeByCommonID("CRM", "ServiceRequest.RequestType.RequestType", ComparisonOperator.Equal, request.RequestType.RequestType));
			}
			// Example: minutesBack = 30 keeps requests initiated at or after now minus 30 minutes.
			// A value of 0 or less adds no time filter.
			if (minutesBack > 0)
			{
            dbOpCollection.Add(new IDOperativeByCommonID("CRM", "ServiceRequest.InitiatedDateTime", ComparisonOperator.GreaterEqual, DateTime.Now.AddMinutes(-minutesBack)));
			}
            // The collection is not cleared before this Load.
            oResult = Load(dbOpCollection);
            return oResult;
        }
		#endregion	
        #region private Result GetLocatingComponents(IServiceRequest serviceRequest, out IComponent item, bool localOnly)
        /// <summary>
        /// Function to Get the Componnent from SR.
        /// </summary>
        /// <param name="serviceRequest">Expected value: IServiceRequest that is being created.</param>
        /// <param name="item"> component address .</param>
        /// <param name="localOnly">Boolean indicating whether to use local search or GIS.</param>
        private Result GetLocatingComponents(IServiceRequest serviceRequest, out Welririx.Core.Business.IComponent item, bool localOnly)
        {
            Result result = Result.Success;
            // item starts null, so callers see null whenever no source qualifies.
            item = null;
            // The sources are checked in order: the request's own coordinates, then its address,
            // asset, parcel and property. The first one that matches wins, and coordinates count
            // only when both are non-zero.
            if (serviceRequest.XCoordinate != 0.0 && serviceRequest.YCoordinate != 0.0)
            {
                item = serviceRequest;
            }
            else if (serviceRequest.Address.AddressKey > 1)
            {
                // Address, asset, parcel and property are loaded by key only if they are not
                // loaded yet, so an object that is already loaded keeps its state.
                if(!serviceRequest.Address.IsLoaded)
                {
                    result = serviceRequest.Address.LoadByKey();
                }
                // In local mode an address is used only if both GPS coordinates are non-zero.
                // Otherwise item stays null and the duplicate search is skipped. In GIS mode the
                // address is used regardless.
                if(!localOnly || (serviceRequest.Address.GPSXCoordinate != 0.0 && serviceRequest.Address.GPSYCoordinate != 0.0))
                {
                    item = serviceRequest.Address;
                }
            }
            else if (serviceRequest.Asset.AssetKey > 1)
            {
                if (!serviceRequest.Asset.IsLoaded)
                {
                    result = serviceRequest.Asset.LoadByKey();
                }
                // Asset, parcel and property are assigned whatever the value of localOnly. In
                // local mode PerformLocalOnlySearch then returns without loading anything for
                // them.
                item = serviceRequest.Asset;
            }
            else if (serviceRequest.Parcel.ParcelKey > 1)
            {
                if (!serviceRequest.Parcel.IsLoaded)
                {
                    result = serviceRequest.Parcel.LoadByKey();
                }
                item = serviceRequest.Parcel;
            }
            else if (serviceRequest.PropertyKey.PropertyKey > 1)
            {
                if (!serviceRequest.PropertyKey.IsLoaded)
                {
                    result = serviceRequest.PropertyKey.LoadByKey();
                }
                item = serviceRequest.PropertyKey;
            }
            // The result comes only from the one LoadByKey that ran, or is Success when nothing
            // needed loading.
            return result;
        }
        #endregion

		#endregion
	}
}
