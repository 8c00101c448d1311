/*
 * Declares the settings of a service request type. Each of four linked objects (work order, case,
 * asset inspection and OOC) has an Allow flag, a HowToCreate mode, a WhenToCreate trigger and a
 * resolution code. Duplicate-check, notice, requirement and due-date settings sit beside these.
 * The derived interface adds due-date calculations from a base time and an auto-resolve test.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CRM
{
	public interface IServiceRequestTypeBase : IComponent, IReadOnlyComponent
	{
		bool AllowAssetInsp { get; set; }
		bool AllowCase { get; set; }
		bool AllowOOC { get; set; }
		bool AllowWorkOrder { get; set; }
		int AssetInspType { get; set; }
		Welririx.AssetManagement.IAssetType AssetType { get; set; }
		ICRMResolution CaseResolutionCode { get; set; }
		/// <summary>
		/// Together with SameRequestType, SearchRadius and CreatedInLastXMinutes, these flags set
		/// how duplicate requests are looked for; the interface fixes no unit for the radius.
		/// </summary>
		bool CheckDuplicateLocalOnly { get; set; }
		bool CheckDuplicateRequest { get; set; }
		Welririx.Core.Correspondence.ICorrespondenceProcessSetup CorrespondenceProcessSetup { get; set; }
		int CreatedInLastXMinutes { get; set; }
		/// <summary>
		/// The mode and its WhenToCreate trigger combine per object. For example, HowToCreateWO =
		/// Auto ('A') with WhenToCreateWO = OnResolution ('R') names automatic creation at
		/// resolution, while NoBusiness and Unspecified are the zero values.
		/// </summary>
		HowToCreateBusObj HowToCreateCase { get; set; }
		HowToCreateBusObj HowToCreateInsp { get; set; }
		HowToCreateBusObj HowToCreateOOC { get; set; }
		HowToCreateBusObj HowToCreateWO { get; set; }
		bool InclCommentsInInsp { get; set; }
		ICRMResolution InspResolutionCode { get; set; }
		bool IsAccountRequired { get; set; }
		bool IsAddressRequired { get; set; }
		bool IsCallerInfoRequired { get; set; }
		ICRMResolution MeterResolutionCode { get; set; }
		Welririx.AssetManagement.Water.IWaterServiceStatus MeterServiceStatus { get; set; }
		bool NoticeInspector { get; set; }
		bool NoticeLoggedPerson { get; set; }
		/// <summary>
		/// These four notice flags match SendMailTypes apart from NoticeWhenAdded, and the same
		/// four appear per employee on IServiceRequestTypeMailingListBase.
		/// </summary>
		bool NoticeWhenAssigned { get; set; }
		bool NoticeWhenInspected { get; set; }
		bool NoticeWhenResolved { get; set; }
		bool NoticeWhenScheduled { get; set; }
		bool NotifyCustomerForSRProgress { get; set; }
		ICRMResolution OOCResolutionCode { get; set; }
		Welririx.Billing.ILineItemSetup OOCType { get; set; }
		bool OverrideGlobalSetting { get; set; }
		ICRMPriority Priority { get; set; }
		ICRMProject Project { get; set; }
		string RequestDescription { get; set; }
		string RequestType { get; set; }
		int RequestTypeKey { get; set; }
		ICRMResponsibility Responsibility { get; set; }
		bool SameRequestType { get; set; }
		double SearchRadius { get; set; }
		ICRMResolution StandardResolutionCode { get; set; }
		ICRMResolution WOResolutionCode { get; set; }
		WhenToCreateBusObj WhenToCreateCase { get; set; }
		WhenToCreateBusObj WhenToCreateInsp { get; set; }
		WhenToCreateBusObj WhenToCreateOOC { get; set; }
		WhenToCreateBusObj WhenToCreateWO { get; set; }
	}
	public interface IServiceRequestType : IServiceRequestTypeBase
	{
		/// <summary>
		/// Each Calculate method gives its date through the out parameter and reports failure in
		/// the returned Result, so check the Result before using the date.
		/// </summary>
		Result CalculateInspCompDueDate(DateTime objTimeBase, out DateTime outDueDate);
		Result CalculateInspStartDueDate(DateTime objTimeBase, out DateTime outDueDate);
		Result CalculateResolveDueDate(DateTime objTimeBase, out DateTime outDueDate);
		Result CalculateScheduleDueDate(DateTime objTimeBase, out DateTime outDueDate);
		bool IsAutoResolve();
	}
	public interface IServiceRequestTypeCollectionBase : IComponentCollection
	{
		int Category { get; set; }
	}
	public interface IServiceRequestTypeCollection : IServiceRequestTypeCollectionBase { }
}
