using System;
using System.Globalization;
using CustomizedDataGridViewColumn;

namespace NumericalTextBoxes
{
    /// <summary>
    /// Text box for a form that keeps its text numeric by the rules of the grid's
    /// NumericalTextBoxEditingControl and, where MinCheck or MaxCheck is set, keeps its value
    /// within MinValue..MaxValue.
    /// </summary>
    public class NumericalTextBox : NumericalTextBoxEditingControl
    {
        private bool _minCheck;
        private bool _maxCheck;
        private double _minValue;
        private double _maxValue;

        public bool MinCheck
        {
            get { return _minCheck; }
            set { _minCheck = value; }
        }
        public bool MaxCheck
        {
            get { return _maxCheck; }
            set { _maxCheck = value; }
        }
        public double MinValue
        {
            get { return _minValue; }
            set { _minValue = value; }
        }
        public double MaxValue
        {
            get { return _maxValue; }
            set { _maxValue = value; }
        }

        /// <summary>
        /// The value typed, without group separators and held within the limits; text that is
        /// not yet a number, such as "" or "-", reads as 0.
        /// </summary>
        public new double NumericalText
        {
            get
            {
                double value;
                if (!double.TryParse(base.NumericalText, NumberStyles.Float, CultureInfo.InvariantCulture, out value))
                    value = 0;
                if (_minCheck && value < _minValue)
                    value = _minValue;
                if (_maxCheck && value > _maxValue)
                    value = _maxValue;
                return value;
            }
        }

        /// <summary>
        /// A value past a limit is replaced by the limit when the box is left, before the Leave
        /// handlers read it.
        /// </summary>
        protected override void OnLeave(EventArgs e)
        {
            double value = NumericalText;
            if (value.ToString(CultureInfo.InvariantCulture) != base.NumericalText)
                Text = value.ToString(CultureInfo.InvariantCulture);
            base.OnLeave(e);
        }
    }
}
