/*
 * Tests the support helpers by example: date arithmetic, rounding and powers, bond formulas, value
 * conversion, Guid codes, a change-tracking state dictionary, and component lookup of services
 * through a container. It also tests range validation of a birthday list config. Each test builds
 * its own instances and shares no state with the others.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using Quavilio.Support;
using Xunit;

namespace Quavilio.Tests
{
	public class HelperTests
	{
		[Fact]
		public void DateUtils_AgeBirthdayAndMonths()
		{
			// Age counts whole years only: the day before the 24th birthday still gives 23.
			Assert.Equal(23, DateUtils.GetAgeAtDate(new DateTime(2000, 6, 15), new DateTime(2024, 6, 14)));
			Assert.Equal(24, DateUtils.GetAgeAtDate(new DateTime(2000, 6, 15), new DateTime(2024, 6, 15)));
			Assert.Null(DateUtils.GetAgeAtDate(null, DateTime.Today));
			// A 29 February birthday falls on 1 March in a non-leap year.
			Assert.Equal(new DateTime(2023, 3, 1), DateUtils.CalcBirthday(new DateTime(2000, 2, 29), 2023));
			// From 31 January to 29 February counts as one month even though the day of month is
			// lower. When the end date is earlier than the start, the result is negative.
			Assert.Equal(1, DateUtils.GetElapsedMonths(new DateTime(2024, 1, 31), new DateTime(2024, 2, 29)));
			Assert.Equal(-13, DateUtils.GetElapsedMonths(new DateTime(2024, 3, 14), new DateTime(2023, 1, 15)));
		}

		[Fact]
		public void MathUtils_RoundAndPow()
		{
			// Midpoints round away from zero: 2.345 becomes 2.35 rather than 2.34, and -2.34565
			// becomes -2.3457.
			Assert.Equal(2.35m, MathUtils.Round(2.345m));
			Assert.Equal(-2.3457m, MathUtils.Round4(-2.34565m));
			Assert.Equal(1.24, MathUtils.FastRound(1.2367));
			Assert.Equal(1024m, MathUtils.Pow(2m, 10));
			Assert.Equal(0.25m, MathUtils.Pow(2m, -2));
		}

		[Fact]
		public void FinanceUtils_BondRatesAndValues()
		{
			// The last argument is the precision in decimal places for comparing doubles.
			Assert.Equal(200, FinanceUtils.CurrentBondRate(110, 1.1, 2), 9);
			Assert.Equal(980, FinanceUtils.CurrentBondValue(98, 1.1, 2, 1000, 7), 9);
			Assert.Equal(50, FinanceUtils.CurrentBondValue(11, 1.1, 1, 1000, 5), 9);
			Assert.Throws<ArgumentException>(() => FinanceUtils.CurrentBondValue(1, 1, 3, 1, 1));
		}

		[Fact]
		public void SmartConvert_ConvertsValues()
		{
			Assert.True(SmartConvert.ToBoolean("Yes"));
			Assert.False(SmartConvert.ToBoolean("off"));
			var g = Guid.NewGuid();
			Assert.Equal(g, SmartConvert.ChangeType(g.ToString(), typeof(Guid)));
			Assert.Null(SmartConvert.ChangeType(Guid.Empty, typeof(string)));
			Assert.Equal(5, SmartConvert.ChangeType("5", typeof(int)));
		}

		[Fact]
		public void GuidBucket_CodesAreStableAndReversible()
		{
			var bucket = new GuidBucket();
			var g = Guid.NewGuid();
			var code = bucket.ToString(g);
			// The code is "x", then the Guid's hash code in hex, then "_0".
			Assert.Equal(string.Format("x{0:X}_0", g.GetHashCode()), code);
			Assert.Equal(code, bucket.ToString(g));
			Assert.Equal(g, bucket.ToGuid(code));
			// Changing the suffix to "_1" gives a code that this bucket never issued, so it is
			// rejected.
			Assert.Throws<ArgumentException>(() => bucket.ToGuid(code.Replace("_0", "_1")));
		}

		[Fact]
		public void StateCollection_NullRemovesUnlessTracked()
		{
			var state = new StateCollection();
			state["a"] = 1;
			// Assigning null removes the key while changes are not tracked. After SetTrackChanges,
			// a null is kept as a modified item.
			state["a"] = null;
			Assert.False(state.ContainsKey("a"));
			state.SetTrackChanges();
			state["b"] = null;
			StateItem item;
			Assert.True(state.TryGetValue("b", out item));
			Assert.True(item.IsModified);
			Assert.Null(state["b"]);
		}

		class Part : Quavilio.Support.Component
		{
			/// <summary>
			/// Exposes the protected GetService so the test can resolve services through the
			/// container.
			/// </summary>
			public T Find<T>() where T : class { return GetService<T>(); }
		}

		[Fact]
		public void Component_InContainer_FindsParentServices_LeavesOnDispose()
		{
			var parent = new ServiceContainer();
			parent.AddService(typeof(string), "Dienst");
			var container = new Quavilio.Support.Container(parent);
			var part = new Part();
			// After Add, the part finds services registered on the parent ServiceContainer. Its
			// ToString starts with the name it was given.
			container.Add(part, "Teil");
			Assert.Equal("Dienst", part.Find<string>());
			Assert.Same(container, part.Container);
			Assert.StartsWith("Teil{", part.ToString());
			bool disposed = false;
			part.Disposed += (s, e) => disposed = true;
			// Dispose raises Disposed and removes the part from its container.
			part.Dispose();
			Assert.True(disposed);
			Assert.Empty(container.Components);
		}

		[Fact]
		public void BirthdayListConfig_Validate()
		{
			string message;
			// The range -10 to 355 spans 365 days and is accepted. Raising the maximum to 356
			// fails with a message naming 365, and a minimum above the maximum also fails.
			Assert.True(new BirthdayListConfig { DaysOffsetMin = -10, DaysOffsetMax = 355 }.Validate(out message));
			Assert.False(new BirthdayListConfig { DaysOffsetMin = -10, DaysOffsetMax = 356 }.Validate(out message));
			Assert.Contains("365", message);
			Assert.False(new BirthdayListConfig { DaysOffsetMin = 5, DaysOffsetMax = 1 }.Validate(out message));
		}
	}
}
