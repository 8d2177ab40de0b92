/*
 * Tests the small shared helpers, one behaviour each, with no state shared between tests.
 */
using System;
using System.Collections.Generic;
using System.Windows.Input;
using WPF.Class;
using WPF.Class.Extensions;
using WPF.Model;
using Xunit;

namespace HRManagement.Tests
{
    public class RuleTests
    {
        [Fact]
        public void HandlingSpecialCharacterDoublesQuotes()
        {
            // Each single quote becomes two, as in SQL string literals; null gives an empty string
            // rather than an exception.
            Assert.Equal("it''s ''x''", CommonFuncs.HandlingSpecialCharacter("it's 'x'"));
            Assert.Equal("", CommonFuncs.HandlingSpecialCharacter(null));
        }

        [Fact]
        public void TimestampRoundTripGivesTheDateBack()
        {
            var date = new DateTime(2026, 12, 13, 8, 30, 15);

            Assert.Equal(date, date.ToTimestamp1970().ToDateTime1970());
        }

        [Fact]
        public void RelayCommandRefusesANullActionAndRunsItsAction()
        {
            // The cast picks the Action overload; a null action throws ArgumentException.
            Assert.Throws<ArgumentException>(() => new RelayCommand((Action)null));

            int runs = 0;
            ICommand command = new RelayCommand(() => runs++);
            command.Execute(null);
            Assert.Equal(1, runs);
        }

        [Fact]
        public void SetPropertyRaisesOnlyOnAChange()
        {
            var raised = new List<string>();
            var wageType = new WageType();
            wageType.PropertyChanged += (_sender, _e) => raised.Add(_e.PropertyName);

            wageType.WageTypeName = "Hourly";
            // The second assignment repeats the value, so no event is raised and the list keeps
            // one name.
            wageType.WageTypeName = "Hourly";

            Assert.Equal(new[] { "WageTypeName" }, raised);
        }

        [Fact]
        public void ExtractPropertyNameRefusesAStaticPropertyAndANonProperty()
        {
            // DateTime.Now is a static property and string.Empty is a field, so each lambda is
            // refused.
            Assert.Throws<ArgumentException>(() => PropertySupport.ExtractPropertyName(() => DateTime.Now));
            Assert.Throws<ArgumentException>(() => PropertySupport.ExtractPropertyName(() => string.Empty));
        }
    }
}
