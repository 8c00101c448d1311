/*
 * Declares a service request: where it is (address, parcel, property, asset, X and Y coordinates),
 * its type and resolution, its inspector, key dates, status flags, and Has flags for four linked
 * business objects. The derived interface adds the request's attachments and an Update that
 * reports on the linked objects through a list of AssociatedItems.
 */
using System;
using System.Collections.Generic;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CRM
{
	public interface IServiceRequestBase : IComponent, IReadOnlyComponent
	{
		Welririx.Property.IAddress Address { get; set; }
		Welririx.AssetManagement.IAsset Asset { get; set; }
		bool HasAssetInsp { get; set; }
		bool HasCase { get; set; }
		bool HasOOC { get; set; }
		bool HasWO { get; set; }
		DateTime InitiatedDateTime { get; set; }
		DateTime InspectedDateTime { get; set; }
		Welririx.Resources.IEmployee Inspector { get; set; }
		bool IsAssigned { get; set; }
		bool IsResolved { get; set; }
		IServiceRequest LinkedServiceRequest { get; set; }
		Welririx.Property.IParcel Parcel { get; set; }
		Welririx.Property.IPropertyInformation PropertyKey { get; set; }
		IServiceRequestType RequestType { get; set; }
		ICRMResolution Resolution { get; set; }
		DateTime ResolvedDateTime { get; set; }
		DateTime ScheduledStartDateTime { get; set; }
		int ServiceRequestNumber { get; set; }
		double XCoordinate { get; set; }
		double YCoordinate { get; set; }
	}
	public interface IServiceRequest : IServiceRequestBase
	{
		IServiceRequestAttachmentsCollection LinkedAttachments { get; }
		/// <summary>
		/// Each AssociatedItems entry holds the request plus a work order, case, asset inspection
		/// and one-off charge, each with its own Result starting at Success. Passing the list by
		/// ref lets the implementation replace the list, not only fill it.
		/// </summary>
		Result Update(ref List<AssociatedItems> items);
	}
	public interface IServiceRequestCollectionBase : IComponentCollection
	{
		int LinkedServiceRequest { get; set; }
	}
	public interface IServiceRequestCollection : IServiceRequestCollectionBase { }
}
