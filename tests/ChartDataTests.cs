/*
 * Checks that setting ChartData.YValue to 21 raises PropertyChanged once, naming "YValue".
 */
using System.Collections.Generic;
using Xunit;

namespace WpfApplication1.Tests
{
    public class ChartDataTests
    {
        [Fact]
        public void YValueRaisesPropertyChangedOnlyWhenItChanges()
        {
            ChartData data = new ChartData();
            List<string> names = new List<string>();
            data.PropertyChanged += (sender, e) => names.Add(e.PropertyName);

            data.YValue = 21;
            // Assigning the same value again must raise no second event.
            data.YValue = 21;

            Assert.Equal(21, data.YValue);
            Assert.Equal(new[] { "YValue" }, names);
        }
    }
}
