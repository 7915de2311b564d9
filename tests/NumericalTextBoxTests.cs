using System;
using NumericalTextBoxes;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The numeric text box outside a grid, set up as the sublimation wizard sets its boxes.
    /// </summary>
    public class NumericalTextBoxTests
    {
        private static NumericalTextBox Box()
        {
            NumericalTextBox box = new NumericalTextBox();
            box.DecimalNumber = 2;
            box.Discriminant = ',';
            box.Negative = false;
            box.Exponent = false;
            box.MinCheck = true;
            box.MinValue = 1;
            box.MaxCheck = true;
            box.MaxValue = 10000;
            return box;
        }

        [Fact]
        public void KeepsTextNumericAndGrouped()
        {
            NumericalTextBox box = Box();
            box.Text = "-12x34.5678e3";
            Assert.Equal("1,234.56", box.Text);
            Assert.Equal(1234.56, box.NumericalText);

            box.Negative = true;
            box.Exponent = true;
            box.Text = "-1234e-2";
            Assert.Equal("-1,234e-2", box.Text);
        }

        [Fact]
        public void HoldsValueWithinLimits()
        {
            NumericalTextBox box = Box();
            box.Text = "123456";
            Assert.Equal(10000, box.NumericalText);
            Ui.Raise(box, "OnLeave", EventArgs.Empty);
            Assert.Equal("10,000", box.Text);

            box.Text = "";
            Assert.Equal(1, box.NumericalText);
            box.MinCheck = false;
            Assert.Equal(0, box.NumericalText);
        }
    }
}
