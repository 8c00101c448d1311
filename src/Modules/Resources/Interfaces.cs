/*
 * Declares the contracts that the Resources components implement. Several entities have a Base
 * interface holding their key or plain fields, plus a full interface that adds IComponent,
 * IReadOnlyComponent and access to child components. The collection interfaces extend
 * IComponentCollection with their query methods. JournalOrigin lists the origins a journal entry
 * can record.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.Resources
{
    /// <summary>
    /// Journal.Origin stores the member name as text and parses it back with Enum.Parse, so
    /// renaming a member breaks the reading of rows saved under the old name.
    /// </summary>
    public enum JournalOrigin
    {
        ClearCost,
        ContractorInspectionCosts,
        CRM_MaterialInspectionCost,
        CustomerService,
        Inspection,
        Maximo,
        PlantEquipmentInspectionCost,
        VehicleInspectionCost
    }

    public interface IBudgetNumberBase
    {
        int BudgetNumberKey { get; set; }
        string Code { get; set; }
    }

    public interface IBudgetNumber : IBudgetNumberBase, IComponent, IReadOnlyComponent
    {
    }

    public interface IJournalBase
    {
        /// <summary>
        /// These are read-only here because the budget numbers are reached as child components and
        /// Journal writes their keys itself.
        /// </summary>
        IBudgetNumber CreditBudgetNumber { get; }
        IBudgetNumber DebitBudgetNumber { get; }
        DateTime TransactionDateTime { get; set; }
        JournalOrigin Origin { get; set; }
        decimal Amount { get; set; }
        int AccountingPeriod { get; set; }
        int FiscalYear { get; set; }
        long TransactionNumber { get; set; }
        string TransactionBy { get; set; }
    }

    public interface IJournal : IJournalBase, IComponent, IReadOnlyComponent
    {
    }

    public interface IAccountingPeriodCollection : IComponentCollection
    {
        Result GetFiscalYearAndAccountPeriod(DateTime date, ref int fiscalYear, ref int accountingPeriod);
    }

    public interface IEmployeeBase
    {
        string EmployeeID { get; set; }
    }

    public interface IEmployee : IEmployeeBase, IComponent, IReadOnlyComponent
    {
        IContact Contact { get; }
        bool AutoLoad { get; set; }
        /// <summary>
        /// Takes the employee id as an argument, so it can be called for an id other than the
        /// object's own EmployeeID.
        /// </summary>
        Result GetRatesBenefitRates(string employeeID, DateTime date, out decimal rate, out decimal benefitRate);
    }

    public interface IContactBase
    {
        int ContactKey { get; set; }
    }

    public interface IContact : IContactBase, IComponent, IReadOnlyComponent
    {
        IContactIdentity Identity { get; }
        string EMailAddress { get; }
        bool AutoLoad { get; set; }
    }

    public interface IContactIdentityBase
    {
        int IdentityKey { get; set; }
    }

    public interface IContactIdentity : IContactIdentityBase, IComponent, IReadOnlyComponent
    {
        string Title { get; set; }
        string FirstName { get; set; }
        string MiddleName { get; set; }
        string LastName { get; set; }
        string Suffix { get; set; }
        string ContractorId { get; }
        Result LoadByContractorId();
        string GetPrettyName();
    }

    public interface IJobClass : IComponent, IReadOnlyComponent
    {
        string Code { get; set; }
        decimal HourlyRate { get; }
        decimal BenefitRate { get; }
    }

    public interface IPayType : IComponent, IReadOnlyComponent
    {
        string Code { get; set; }
        decimal HourlyAdjustment { get; }
        decimal RateMultiplier { get; }
        decimal RateAdditive { get; }
        decimal BenefitMultiplier { get; }
    }

    public interface IResourcePoolTypeBase
    {
        int ResourcePoolKey { get; set; }
    }

    public interface IResourcePoolType : IResourcePoolTypeBase, IComponent, IReadOnlyComponent
    {
    }

    public interface IExtraItem : IComponent, IReadOnlyComponent
    {
    }

    public interface IHoliday : IComponent, IReadOnlyComponent
    {
        /// <summary>
        /// HolidayDate is read-only through this interface, although Holiday has a setter.
        /// </summary>
        DateTime HolidayDate { get; }
    }

    public interface IHolidayCollection : IComponentCollection
    {
        Result LoadByDateRange(DateTime start, DateTime end);
    }
}
