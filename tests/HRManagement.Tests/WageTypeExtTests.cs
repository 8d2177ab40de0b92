/*
 * Tests the lookups that find a wage type by name, on a two-item list built anew for each test.
 */
using System.Collections.ObjectModel;
using WPF.Class.Extensions;
using WPF.Model;
using Xunit;

namespace HRManagement.Tests
{
    /// <summary>
    /// The add and edit screens refuse a name that another wage type holds.
    /// </summary>
    public class WageTypeExtTests
    {
        private readonly ObservableCollection<WageType> _wageTypes = new ObservableCollection<WageType>
        {
            new WageType { WageTypeID = 1, WageTypeName = "Hourly" },
            new WageType { WageTypeID = 2, WageTypeName = "Salary" }
        };

        [Fact]
        public void FindByNameIgnoresCaseAndSurroundingSpaces()
        {
            // The name is trimmed and compared without case, so "  sALARY " finds Salary; a name
            // that is only similar gives null.
            Assert.Same(_wageTypes[1], _wageTypes.FindByWageTypeName("  sALARY "));
            Assert.Null(_wageTypes.FindByWageTypeName("Salaried"));
        }

        [Fact]
        public void FindByNameForEditSkipsTheWageTypeItself()
        {
            // The ID is the wage type being edited: its own name does not count as taken, but
            // another's does.
            Assert.Null(_wageTypes.FindByWageTypeNameWtID("hourly", 1));
            Assert.Same(_wageTypes[0], _wageTypes.FindByWageTypeNameWtID("hourly", 2));
        }
    }
}
