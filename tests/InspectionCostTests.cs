/*
 * Tests the inspection cost components of a service request against a live database. Each test
 * writes its own rows, using raw SQL for tables it depends on but does not test. It then drives
 * Add, Update, Delete and the request's summary, and checks totals, stored columns and the journal
 * entries that move a cost between two budgets. The constructor ensures the current month is an
 * accounting period and creates the destination and source budgets that every budgeted cost uses.
 * Journals renders a cost's entries as one compact string, so a whole posting history fits in a
 * single assertion.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data.Paging;
using Welririx.Core.Security;
using Welririx.Inventory;
using Welririx.Resources;
using Xunit;

namespace Welririx.CRM.Tests
{
	/// <summary>The inspection costs of a request: totals, the budget journal, labor days and hours, material pricing and the cost summary.</summary>
	public class InspectionCostTests
	{
		private readonly UserInfo m_Session = Session.Open();
		/// <summary>
		/// Created anew for each test. NewCost sets them as a cost's destination and source
		/// budgets, and Journals prints them as D and S.
		/// </summary>
		private readonly BudgetNumber m_Dest, m_Source;

		/// <summary>This month is an accounting period (the journals post in the period of the cost's add date); two new budget numbers.</summary>
		public InspectionCostTests()
		{
			// The first day of the current month. The period ends the day before the next month's
			// first day: March 2024 gives 1 March to 31 March.
			DateTime first = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
			// ON CONFLICT DO NOTHING keeps the insert from failing when another test has already
			// added this month's period.
			Execute("INSERT INTO RESOURCES.ACCTPERIOD VALUES (@y, @p, @s, @e) ON CONFLICT DO NOTHING", "@y", first.Year, "@p", first.Month, "@s", first, "@e", first.AddMonths(1).AddDays(-1));
			m_Dest = NewBudget();
			m_Source = NewBudget();
		}

		private void Execute(string sql, params object[] nameValues)
		{
			Dictionary<string, object> values = new Dictionary<string, object>();
			for (int i = 0; i < nameValues.Length; i += 2)
				values.Add((string)nameValues[i], nameValues[i + 1]);
			m_Session.GetProvider().Execute(sql, values);
		}

		private static string Code(string prefix)
		{
			// Returns Session.Unique's result with its spaces removed; it serves as the code for
			// budgets, pay types, employees, job classes and the like.
			return Session.Unique(prefix).Replace(" ", "");
		}

		/// <summary>A request row (the bare CUSTPROB row, written without ServiceRequest.Add).</summary>
		private ServiceRequest NewRequest()
		{
			// Only the request number is written, taken from the request sequence. The returned
			// component is keyed by that number.
			int servno = Convert.ToInt32(m_Session.GetProvider().Scalar("INSERT INTO CRM.CUSTPROB (SERVNO) VALUES (nextval('CRM.ZEQ_CUSTPROB')) RETURNING SERVNO", null));
			return new ServiceRequest { UserInfo = m_Session, ServiceRequestNumber = servno };
		}

		private BudgetNumber NewBudget()
		{
			BudgetNumber budget = new BudgetNumber { UserInfo = m_Session, Code = Code("B") };
			Assert.True(budget.Add().IsSuccess);
			return budget;
		}

		private PayType NewPayType(decimal adjustment, decimal multiplier, decimal additive, decimal benefitMultiplier)
		{
			string code = Code("P");
			// The values follow the column order this INSERT assumes: code, description,
			// adjustment, multiplier, additive and benefit multiplier.
			// LaborTotalAppliesRatePayTypeAndBenefit shows how each value enters a labor total.
			Execute("INSERT INTO RESOURCES.PAYTYPE VALUES (@c, 'Overtime', @a, @m, @r, @b)", "@c", code, "@a", adjustment, "@m", multiplier, "@r", additive, "@b", benefitMultiplier);
			return new PayType { UserInfo = m_Session, Code = code };
		}

		/// <summary>The journal entries of a cost, oldest first: "debit>credit:amount", the two budgets named D and S.</summary>
		private string Journals(int costKey, string origin)
		{
			// Rows are ordered by JOURNALKEY, so entries appear in posting order. costKey is
			// widened to long for the TRANSNO parameter.
			DataSet ds = m_Session.GetProvider().Query("SELECT DEBITBGTKEY, CREDITBGTKEY, AMOUNT FROM RESOURCES.JOURNAL WHERE TRANSNO = @n AND ORIGIN = @o ORDER BY JOURNALKEY",
				new Dictionary<string, object> { { "@n", (long)costKey }, { "@o", origin } });
			// A budget other than the two fixed ones prints as B followed by its key, for example
			// B42 for a budget added inside a test.
			Func<object, string> name = key => (int)key == m_Dest.BudgetNumberKey ? "D" : (int)key == m_Source.BudgetNumberKey ? "S" : "B" + key;
			// Amounts go through CastToDouble, so 50 prints as 50 and 113.75 as 113.75. A cost
			// with no entries gives the empty string.
			return string.Join(" ", ds.Tables[0].Rows.Cast<DataRow>().Select(r => name(r[0]) + ">" + name(r[1]) + ":" + Converter.CastToDouble(r[2])));
		}

		private dynamic NewCost(string kind, ServiceRequest request, bool budgets)
		{
			// The cost is created by class name and typed dynamic, so one helper serves every cost
			// kind; each kind must have the properties set below.
			dynamic cost = ServerApplication.NewComponent("Welririx.CRM." + kind, m_Session);
			cost.ServiceRequest = request;
			// An unbudgeted cost is expected to post no journal at all, as
			// UpdateRepostsOnlyWhenABudgetOrTheTotalChanged checks.
			if (budgets)
			{
				cost.DestinationBudgetKey = m_Dest;
				cost.SourceBudgetKey = m_Source;
			}
			return cost;
		}

		private static void Ok(Result result)
		{
			Assert.True(result.IsSuccess, result.ToString());
		}

		/// <summary>
		/// At rate 12.5, usage 4 gives 12.5 × 4 = 50 when added, and usage 6 gives 12.5 × 6 = 75
		/// after the update. Extra items and tools keep the TotalCost set by hand, so both of their
		/// totals stay 50. origin is the journal origin each kind posts under.
		/// </summary>
		[Theory]
		[InlineData("ExtraItemInspectionCost", "ClearCost", "Rate", "QuantityUsed", 50.0, 50.0)]
		[InlineData("FleetEquipmentInspectionCost", "Maximo", "Rate", "QuantityUsed", 50.0, 75.0)]
		[InlineData("LaborInspectionCost", "Inspection", "Rate", "HoursWorked", 50.0, 75.0)]
		[InlineData("MaterialInspectionCost", "CRM_MaterialInspectionCost", "Rate", "QuantityUsed", 50.0, 75.0)]
		[InlineData("PlantEquipmentInspectionCost", "PlantEquipmentInspectionCost", "Rate", "QuantityUsed", 50.0, 75.0)]
		[InlineData("ToolInspectionCost", "CustomerService", "Rate", "QuantityUsed", 50.0, 50.0)]
		[InlineData("VehicleInspectionCost", "VehicleInspectionCost", "Rate", "QuantityUsed", 50.0, 75.0)]
		public void CostIsRecordedWithItsTotalAndJournal(string kind, string origin, string rate, string usage, double added, double updated)
		{
			dynamic cost = NewCost(kind, NewRequest(), true);
			((Component)cost).SetProperty(rate, 12.5m);
			((Component)cost).SetProperty(usage, 4.0);
			cost.TotalCost = 50m;  // the total of extra items and tools: the others compute theirs
			// A multiplier of 1 makes the labor total rate times hours, which matches the other
			// kinds.
			if (kind == "LaborInspectionCost")
				cost.RateMultiplier = 1m;
			Ok(cost.Add());
			int key = cost.CostKey;
			Assert.Equal(added, (double)cost.TotalCost);
			Assert.Equal("D>S:" + added, Journals(key, origin));

			((Component)cost).SetProperty(usage, 6.0);
			Ok(cost.Update());
			Assert.Equal(updated, (double)cost.TotalCost);
			// When the total changes, the update reverses the old posting with S>D and posts the
			// new one. When it stays the same, only the first entry remains. For 50 and 75 this
			// gives D>S:50 S>D:50 D>S:75.
			string posted = added == updated ? "D>S:" + added : "D>S:" + added + " S>D:" + added + " D>S:" + updated;
			Assert.Equal(posted, Journals(key, origin));
			// Session.Count reads the stored TOTCOST value here, not a row count, so the column is
			// checked as well as the property.
			Assert.Equal(updated, Session.Count(m_Session, "SELECT TOTCOST FROM " + ((Component)cost).TableFullName + " WHERE COSTKEY = @p0", key));

			Ok(cost.Delete());
			// Delete reverses the latest posting by appending S>D with the current total.
			Assert.Equal(posted + " S>D:" + updated, Journals(key, origin));
			Assert.Equal(0, Session.Count(m_Session, "SELECT count(*) FROM " + ((Component)cost).TableFullName + " WHERE COSTKEY = @p0", key));
		}

		private ContactIdentity NewContractor(string first, string last)
		{
			// Writes a contact row with a contractor ID of its own and returns a component keyed
			// by that identity.
			int key = Convert.ToInt32(m_Session.GetProvider().Scalar("INSERT INTO RESOURCES.CNTCTID (IDKEY, NAMEFIRST, NAMELAST, CONTRACTORID) VALUES (nextval('RESOURCES.ZEQ_CNTCTID'), @f, @l, @c) RETURNING IDKEY",
				new Dictionary<string, object> { { "@f", first }, { "@l", last }, { "@c", Code("C") } }));
			return new ContactIdentity { UserInfo = m_Session, IdentityKey = key };
		}

		[Fact]
		public void ContractorCostPostsRateTimesHoursOnAddAndUpdateAndReversesItOnDelete()
		{
			ContractorInspectionCost cost = NewCost("ContractorInspectionCost", NewRequest(), true);
			cost.ContractorContact = NewContractor("Bo", "Diggs");
			cost.ChargeRate = 45.5m;
			cost.HoursWorked = 2.5;
			cost.TotalCost = 100m;
			// TotalCost was set to 100, yet the add is expected to post 45.5 × 2.5 = 113.75, so
			// the contractor total is computed from charge rate and hours.
			Ok(cost.Add());
			Assert.Equal("D>S:113.75", Journals(cost.CostKey, "ContractorInspectionCosts"));
			Assert.Equal(113.75m, Session.Scalar(m_Session, "SELECT TOTCOST FROM CRM.ICSTCONT WHERE COSTKEY = @p0", cost.CostKey));
			ContactIdentity other = NewContractor("Cy", "Pipes");
			cost.ContractorContact = other;
			// 3 hours at 45.5 gives 136.5. The update reverses 113.75 and posts 136.5, and the new
			// contractor is stored in CONTACT.
			cost.HoursWorked = 3;
			Ok(cost.Update());
			Assert.Equal(136.5m, cost.TotalCost);
			Assert.Equal(other.IdentityKey, Session.Count(m_Session, "SELECT CONTACT FROM CRM.ICSTCONT WHERE COSTKEY = @p0", cost.CostKey));
			Ok(cost.Delete());
			Assert.Equal("D>S:113.75 S>D:113.75 D>S:136.5 S>D:136.5", Journals(cost.CostKey, "ContractorInspectionCosts"));
			// All four entries must carry the cost key, the session user TESTER, and the fiscal
			// year and period of today, which is the month the constructor made a period.
			Assert.Equal(4, Session.Count(m_Session, "SELECT count(*) FROM RESOURCES.JOURNAL WHERE ORIGIN = 'ContractorInspectionCosts' AND TRANSNO = @p0"
				+ " AND TRANSBY = 'TESTER' AND FISCALYEAR = @p1 AND ACCTPERIOD = @p2", cost.CostKey, DateTime.Today.Year, DateTime.Today.Month));
		}

		[Fact]
		public void UpdateRepostsOnlyWhenABudgetOrTheTotalChanged()
		{
			ToolInspectionCost cost = NewCost("ToolInspectionCost", NewRequest(), true);
			cost.TotalCost = 30m;
			Ok(cost.Add());
			// A change to the comments alone leaves the journal as it was.
			cost.Comments = "sharpened";
			Ok(cost.Update());
			Assert.Equal("D>S:30", Journals(cost.CostKey, "CustomerService"));

			BudgetNumber other = NewBudget();
			cost.DestinationBudgetKey = other;
			Ok(cost.Update());
			// A new destination budget reverses the old pair and posts again from the new budget,
			// which prints as B and its key.
			Assert.Equal("D>S:30 S>D:30 B" + other.BudgetNumberKey + ">S:30", Journals(cost.CostKey, "CustomerService"));

			ToolInspectionCost unbudgeted = NewCost("ToolInspectionCost", NewRequest(), false);
			unbudgeted.TotalCost = 30m;
			Ok(unbudgeted.Add());
			unbudgeted.TotalCost = 40m;
			Ok(unbudgeted.Update());
			// Without budgets, neither the add nor the change of total posts anything.
			Assert.Equal("", Journals(unbudgeted.CostKey, "CustomerService"));
		}

		[Fact]
		public void LaborTotalAppliesRatePayTypeAndBenefit()
		{
			ServiceRequest request = NewRequest();
			LaborInspectionCost cost = NewCost("LaborInspectionCost", request, true);
			cost.Rate = 20m;
			cost.BenefitRate = 5m;
			cost.HoursWorked = 8;
			cost.PayType = NewPayType(2m, 1.5m, 10m, 1m);
			Ok(cost.Add());
			// (20 + 2) * 8 * 1.5 + 10 + 5 * 1 * 8
			Assert.Equal(314m, cost.TotalCost);
			// AppliedRate is (20 + 2) × 1.5 = 33: the hourly rate after the adjustment and the
			// multiplier, without the additive amount or the benefit.
			Assert.Equal(33m, cost.AppliedRate);
			Assert.Equal("D>S:314", Journals(cost.CostKey, "Inspection"));

			LaborInspectionCost backwards = NewCost("LaborInspectionCost", request, true);
			// An end before the start is refused with code 1230000 and writes nothing. The row
			// count of 1 is the first cost alone.
			backwards.ChargeDateTimeStart = DateTime.Today.AddHours(10);
			backwards.ChargeDateTimeEnd = DateTime.Today.AddHours(8);
			Result refused = backwards.Add();
			Assert.Equal(1230000, refused.Code);
			Assert.Contains("The charge end is before the charge start.", refused.ToString());
			Assert.Equal(1, Session.Count(m_Session, "SELECT count(*) FROM CRM.ICSTLABR WHERE SERVNO = @p0", request.ServiceRequestNumber));

			// the summary applies them too; a pay type that adds nothing keeps the rate
			LaborInspectionCost regular = NewLaborCharge(request, DateTime.Today, DateTime.Today.AddHours(1), 1);
			// Pay type 0, 1, 0, 0 leaves the rate unchanged, so the summary shows 40 next to 33.
			regular.Rate = 40m;
			Ok(regular.Add());
			DataSet ds;
			Ok(request.SummarizeServiceRequestCosts(out ds, "No Checks"));
			// The rates are sorted because the summary's row order is not what this test checks.
			Assert.Equal(new[] { 33.0, 40.0 }, ds.Tables[0].Rows.Cast<DataRow>().Select(r => Converter.CastToDouble(r["gcSummaryAppliedRate"])).OrderBy(r => r));
		}

		[Fact]
		public void LaborRateIsTheEmployeesRateInEffectElseTheJobClassRate()
		{
			ServiceRequest request = NewRequest();
			string employee = Code("E"), jobClass = Code("J");
			Execute("INSERT INTO RESOURCES.EMPLOYEE (EMPID, CONTACTKEY) VALUES (@e, 1)", "@e", employee);
			// The employee's rates take effect on 1 January, 1 March and 1 June 2024, with rate
			// and benefit 20/4, 25/5 and 30/6. The job class in the next statement has 18/3.
			Execute("INSERT INTO RESOURCES.EMPRATE VALUES (@e, '2024-01-01', 20, 4), (@e, '2024-03-01', 25, 5), (@e, '2024-06-01', 30, 6)", "@e", employee);
			Execute("INSERT INTO RESOURCES.EMPJOBCLASSTYPE VALUES (@c, 18, 3)", "@c", jobClass);
			Func<DateTime, bool, LaborInspectionCost> charge = (start, byEmployee) =>
			{
				LaborInspectionCost cost = NewCost("LaborInspectionCost", request, false);
				if (byEmployee)
					cost.Employee = new Employee { UserInfo = m_Session, EmployeeID = employee };
				cost.JobClassification = new JobClass { UserInfo = m_Session, Code = jobClass };
				cost.ChargeDateTimeStart = start;
				cost.HoursWorked = 2;
				cost.RateMultiplier = 1m;
				cost.BenefitMultiplier = 1m;
				return cost;
			};
			// A charge on 31 May falls under the rate from 1 March: 25 × 2 + 5 × 2 = 60.
			LaborInspectionCost employees = charge(new DateTime(2024, 5, 31, 8, 0, 0), true);
			Ok(employees.Add());
			Assert.Equal(new[] { 25m, 5m, 60m }, new[] { employees.Rate, employees.BenefitRate, employees.TotalCost });
			// Without an employee, the job class rate applies: 18 × 2 + 3 × 2 = 42.
			LaborInspectionCost classed = charge(new DateTime(2024, 5, 31, 8, 0, 0), false);
			Ok(classed.Add());
			Assert.Equal(new[] { 18m, 3m, 42m }, new[] { classed.Rate, classed.BenefitRate, classed.TotalCost });
			// Before the first employee rate, no rate is in effect. The add fails with
			// COMPONENT_NOT_FOUND instead of falling back to the job class, and the count of 2
			// shows no row was written.
			Assert.Equal(ResultCode.COMPONENT_NOT_FOUND, charge(new DateTime(2023, 12, 31), true).Add().Code);
			Assert.Equal(2, Session.Count(m_Session, "SELECT count(*) FROM CRM.ICSTLABR WHERE SERVNO = @p0", request.ServiceRequestNumber));
		}

		[Fact]
		public void LaborUsageIsFoundByEmployeeDepartmentSectionAndChargeDates()
		{
			ServiceRequest request = NewRequest();
			string employee = Code("E"), department = Code("D"), section = Code("S");
			Execute("INSERT INTO RESOURCES.DEPARTMENT VALUES (@d); INSERT INTO RESOURCES.SECTION VALUES (@s)", "@d", department, "@s", section);
			// One statement writes the identity, contact and employee rows, passing each generated
			// key on through the CTEs. The names give the FullName Ann Lee in the search results.
			Execute("WITH i AS (INSERT INTO RESOURCES.CNTCTID (IDKEY, NAMEFIRST, NAMEMID, NAMELAST) VALUES (nextval('RESOURCES.ZEQ_CNTCTID'), 'Ann', '', 'Lee') RETURNING IDKEY),"
				+ " c AS (INSERT INTO RESOURCES.CONTACT (CNTCTKEY, IDKEY) SELECT nextval('RESOURCES.ZEQ_CONTACT'), IDKEY FROM i RETURNING CNTCTKEY)"
				+ " INSERT INTO RESOURCES.EMPLOYEE SELECT @e, CNTCTKEY, @d, @s FROM c", "@e", employee, "@d", department, "@s", section);
			DateTime day = new DateTime(2024, 3, 4);
			// Three charges: the 4th from midnight to 4:00, the 5th with no end, and the 7th for 4
			// hours.
			foreach (DateTime[] span in new[] { new[] { day, day.AddHours(4) }, new[] { day.AddDays(1), default(DateTime) }, new[] { day.AddDays(3), day.AddDays(3).AddHours(4) } })
			{
				LaborInspectionCost cost = NewLaborCharge(request, span[0], span[1], 4);
				cost.Employee = new Employee { UserInfo = m_Session, EmployeeID = employee };
				Ok(cost.Add());
			}
			LaborInspectionCost search = new LaborInspectionCost { UserInfo = m_Session };
			Func<string, string, string, DateTime, DateTime, string> found = (id, dept, sect, from, to) =>
			{
				DataSetPager pager;
				// search is never loaded; only its session and the arguments feed the search.
				Ok(search.SearchServiceRequestLaborUsage(id, dept, sect, from, to, out pager));
				return string.Join(" | ", pager.Tables[0].Table.Rows.Cast<DataRow>().OrderBy(r => r["LaborInspectionCost.ChargeDateTimeStart"])
					.Select(r => ((DateTime)r["LaborInspectionCost.ChargeDateTimeStart"]).ToString("dd") + " " + r["LaborInspectionCost.Employee.Contact.Identity.FullName"]));
			};
			Assert.Equal("04 Ann Lee | 05 Ann Lee | 07 Ann Lee", found(employee, "", "", default(DateTime), default(DateTime)));
			// The pattern keeps the first three characters of the id, puts ? in place of the
			// fourth and % after the sixth. The match shows ? and % act as wildcards.
			Assert.Equal("04 Ann Lee | 05 Ann Lee | 07 Ann Lee", found(employee.Substring(0, 3) + "?" + employee.Substring(4, 2) + "%", department, section, default(DateTime), default(DateTime)));
			// Empty criteria and default dates are ignored. An end on the 6th leaves out the
			// charge on the 7th.
			Assert.Equal("04 Ann Lee | 05 Ann Lee", found("", department, "", default(DateTime), day.AddDays(2)));
			// A range from the 5th to the 6th keeps only the 5th.
			Assert.Equal("05 Ann Lee", found("", "", section, day.AddDays(1), day.AddDays(2)));
			// A department that does not exist matches nothing, even with every other criterion
			// empty.
			Assert.Equal("", found("", department + "X", "", default(DateTime), default(DateTime)));
		}

		/// <summary>
		/// A budgeted labor charge at 20 an hour with a pay type that adds nothing, so each row
		/// costs 20 times its hours.
		/// </summary>
		private LaborInspectionCost NewLaborCharge(ServiceRequest request, DateTime start, DateTime end, double hours)
		{
			LaborInspectionCost charge = NewCost("LaborInspectionCost", request, true);
			charge.Rate = 20m;
			charge.PayType = NewPayType(0m, 1m, 0m, 0m);
			charge.ChargeDateTimeStart = start;
			charge.ChargeDateTimeEnd = end;
			charge.HoursWorked = hours;
			return charge;
		}

		private string LaborRows(ServiceRequest request)
		{
			DataSet ds = m_Session.GetProvider().Query("SELECT CHRGDTTM, CHRGDTTMTO, USAGE, TOTCOST, COSTKEY FROM CRM.ICSTLABR WHERE SERVNO = @s ORDER BY CHRGDTTM",
				new Dictionary<string, object> { { "@s", request.ServiceRequestNumber } });
			// Each row shows start, end to the second, hours, total and its own journal, so one
			// string covers a whole split.
			return string.Join(" | ", ds.Tables[0].Rows.Cast<DataRow>().Select(r => ((DateTime)r[0]).ToString("dd HH:mm") + "-" + ((DateTime)r[1]).ToString("dd HH:mm:ss")
				+ " " + r[2] + "h " + Converter.CastToDouble(r[3]) + " " + Journals((int)r[4], "Inspection")));
		}

		[Fact]
		public void LaborChargeOverSeveralDaysIsSplitIntoOneRowPerDay()
		{
			ServiceRequest request = NewRequest();
			DateTime day = new DateTime(2024, 3, 4);
			// 18:00 on the 4th to 6:00 on the 6th spans three days. The 30 hours are expected to
			// spread evenly at 10 a day, so each row costs 200 and posts its own journal. Each day
			// ends at 23:59:59 and the next starts at 00:00.
			Ok(NewLaborCharge(request, day.AddHours(18), day.AddDays(2).AddHours(6), 30).AddServiceRequestLaborUsage());
			Assert.Equal("04 18:00-04 23:59:59 10h 200 D>S:200 | 05 00:00-05 23:59:59 10h 200 D>S:200 | 06 00:00-06 06:00:00 10h 200 D>S:200", LaborRows(request));
		}

		[Fact]
		public void MoreThan24HoursADayAreRefusedUnlessTheChargeHasAJobClass()
		{
			ServiceRequest request = NewRequest();
			DateTime day = new DateTime(2024, 3, 4);
			// 60 hours over two days makes 30 a day, which is above 24. The whole charge is
			// refused with code 1230996 and no row is written.
			Result refused = NewLaborCharge(request, day.AddHours(8), day.AddDays(1).AddHours(8), 60).AddServiceRequestLaborUsage();
			Assert.Equal(1230996, refused.Code);
			Assert.Contains("The hours worked in one day are more than 24.", refused.ToString());
			Assert.Equal("", LaborRows(request));

			string jobClass = Code("J");
			Execute("INSERT INTO RESOURCES.EMPJOBCLASSTYPE VALUES (@c, 30, 3)", "@c", jobClass);
			// The same charge with a job class is accepted and split 30 and 30. Each total is 20 ×
			// 30 = 600, so the explicit rate of 20 is kept rather than the job class rate.
			LaborInspectionCost classed = NewLaborCharge(request, day.AddHours(8), day.AddDays(1).AddHours(8), 60);
			classed.JobClassification = new JobClass { UserInfo = m_Session, Code = jobClass };
			Ok(classed.AddServiceRequestLaborUsage());
			Assert.Equal("04 08:00-04 23:59:59 30h 600 D>S:600 | 05 00:00-05 08:00:00 30h 600 D>S:600", LaborRows(request));
		}

		[Fact]
		public void MaterialIsPricedFromTheOldestIssuesFirst()
		{
			ServiceRequest request = NewRequest();
			int stock = Convert.ToInt32(m_Session.GetProvider().Scalar("INSERT INTO INVENTORY.PRTSTK VALUES (nextval('INVENTORY.ZEQ_PRTSTK')) RETURNING STKKEY", null));
			const string issue = "INSERT INTO INVENTORY.PRTTRNI VALUES (nextval('INVENTORY.ZEQ_PRTTRNI'), @k, @s, @d, @q, @c)";
			Execute(issue, "@k", stock, "@s", request.ServiceRequestNumber, "@d", new DateTime(2024, 3, 5), "@q", 10.0, "@c", 3m);
			Execute(issue, "@k", stock, "@s", request.ServiceRequestNumber, "@d", new DateTime(2024, 3, 4), "@q", 5.0, "@c", 2m);
			// This issue belongs to another request and must not count, even though it is the
			// oldest and the cheapest.
			Execute(issue, "@k", stock, "@s", NewRequest().ServiceRequestNumber, "@d", new DateTime(2024, 3, 1), "@q", 100.0, "@c", 1m);

			MaterialInspectionCost earlier = NewCost("MaterialInspectionCost", request, false);
			earlier.StockInformation = new StockInformation { UserInfo = m_Session, StockInformationKey = stock };
			earlier.QuantityUsed = 4;
			// The oldest issue of this request is 5 units at 2, so 4 units are priced at 2 each.
			Ok(earlier.SetRateForCheckIssues());
			Assert.Equal(2m, earlier.Rate);
			Ok(earlier.Add());

			// 4 already charged use up 4 of the 5 at 2; 3 more are 1 at 2 and 2 at 3: 8 / 3
			MaterialInspectionCost cost = NewCost("MaterialInspectionCost", request, false);
			cost.StockInformation = new StockInformation { UserInfo = m_Session, StockInformationKey = stock };
			cost.QuantityUsed = 3;
			Ok(cost.SetRateForCheckIssues());
			// 8 / 3 = 2.666..., expected as 2.6667.
			Assert.Equal(2.6667m, cost.Rate);
		}

		[Fact]
		public void SummaryListsTheRequestsCostsAndHasResourceUsageSeesThem()
		{
			ServiceRequest request = NewRequest();
			// The request reports no usage before any cost is added.
			Assert.False(request.HasResourceUsage());
			string item = Code("X").Substring(0, 9), tool = Code("T").Substring(0, 9);
			Execute("INSERT INTO CRM.CRMEXTRAITEM VALUES (@c, 'Traffic cones', 'Each')", "@c", item);
			Execute("INSERT INTO CRM.CRMTOOL VALUES (@c, 'Pipe camera', 'Hour')", "@c", tool);
			ExtraItemInspectionCost extra = NewCost("ExtraItemInspectionCost", request, true);
			extra.ExtraItem = new ExtraItem { UserInfo = m_Session, Code = item };
			extra.Rate = 1.5m;
			extra.QuantityUsed = 8;
			extra.Comments = "lane closed";
			Ok(extra.Add());
			ToolInspectionCost camera = NewCost("ToolInspectionCost", request, true);
			camera.Tool = tool;
			camera.Rate = 40m;
			camera.QuantityUsed = 2.5;
			camera.ChargeDateTimeStart = new DateTime(2024, 3, 4, 9, 0, 0);
			Ok(camera.Add());
			ContractorInspectionCost contractor = NewCost("ContractorInspectionCost", request, true);
			contractor.ContractorContact = NewContractor("Bo", "Diggs");
			contractor.ChargeRate = 40m;
			contractor.HoursWorked = 2.5;
			Ok(contractor.Add());
			VehicleInspectionCost truck = NewCost("VehicleInspectionCost", request, true);
			truck.Rate = 60m;
			truck.QuantityUsed = 1;
			Ok(truck.Add());

			// A fresh instance, so HasResourceUsage and the summary read the stored costs.
			ServiceRequest loaded = new ServiceRequest { UserInfo = m_Session, ServiceRequestNumber = request.ServiceRequestNumber };
			Assert.True(loaded.HasResourceUsage());
			DataSet ds;
			// The expected rows come contractor first, marked C and its key, then the extra item X
			// and the tool T. Contractor 40 × 2.5 = 100, extra item 1.5 × 8 = 12, tool 40 × 2.5 =
			// 100.
			Ok(loaded.SummarizeServiceRequestCosts(out ds, "No Checks"));
			// the vehicle row is behind the "Asset Fleet" licence, which the stand-in refuses
			Assert.Equal(new[] {
				"C" + contractor.CostKey + "|Professional|" + contractor.ContractorContact.ContractorId + "||2.5|Hours|100|" + m_Dest.Code + "|" + m_Source.Code + "|",
				"X" + extra.CostKey + "|Extra Item|" + item + "|Traffic cones|8|Each|12|" + m_Dest.Code + "|" + m_Source.Code + "|lane closed",
				"T" + camera.CostKey + "|Tool|" + tool + "|Pipe camera|2.5|Hour|100|" + m_Dest.Code + "|" + m_Source.Code + "|" },
				ds.Tables[0].Rows.Cast<DataRow>().Select(r => string.Join("|", new[] { "gcSummarySROrdinal", "gcSummarySRUsageType", "gcSummarySRItem", "gcSummarySRDescription",
					"gcSummarySRUsage", "gcSummarySRUnits", "gcSummaryCost", "gcSummaryDestBudgetNum", "gcSummarySourceBudgetNum", "gcSummarySRComments" }
					.Select(c => Convert.ToString(r[c], System.Globalization.CultureInfo.InvariantCulture)))));
			// A contractor row describes its type by the contractor's name.
			Assert.Equal("Bo Diggs", ds.Tables[0].Rows[0]["gcSummarySRTypeDescription"]);
			Assert.Equal(new DateTime(2024, 3, 4, 9, 0, 0), ds.Tables[0].Rows[2]["gcSummarySRChargeFrom"]);
			Assert.Equal("Pipe camera", ds.Tables[0].Rows[2]["gcSummarySRTypeDescription"]);
		}
	}
}
