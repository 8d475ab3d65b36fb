/*
 * Holds one chart value and raises PropertyChanged for YValue whenever it is set to a different
 * number, so views bound to an item can react when that item is edited.
 */
using System.ComponentModel;

namespace WpfApplication1
{
    public class ChartData : INotifyPropertyChanged
    {
        private double yValue;

        public double YValue
        {
            get
            {
                return this.yValue;
            }
            set
            {
                // Setting the same value raises no event, so repeated assignments cause no redraw.
                if (this.yValue != value)
                {
                    this.yValue = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("YValue"));
                }
            }
        }

        #region Interface implementation

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(PropertyChangedEventArgs args)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, args);
            }
        }

        #endregion
    }
}
