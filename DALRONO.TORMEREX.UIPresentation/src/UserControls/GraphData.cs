/*
 * Holds one row of values (a design-proof label, demand, capacity and utilization numbers, and two
 * text fields) as a plain mutable object with no validation or cross-field calculation.
 */
using System.Windows;
using DALRONO.TORMEREX.UIPresentation.Utilities;

namespace DALRONO.TORMEREX.UIPresentation.UserControls
{
    public class GraphData
    {
        /// <summary>
        /// Number fields start at 0 and string fields at null until set.
        /// </summary>
        private string _designProof;
        private double _demand;
        private double _capacity;
        private double _utilization;
        private string _status;
        private string _critical;



        public string DesignProof
        {
            get
            {
                return _designProof;
            }
            set
            {
                _designProof = value;
            }
        }
        public double Demand
        {
            get { return _demand; }
            // The comparison only skips writing an equal value; no event is raised either way.
            set { if (value != _demand) { _demand = value; 
                    } }
        }
        public double Capacity
        {
            get { return _capacity; }
            set { if (value != _capacity) { _capacity = value; } }
        }

        public double Utilization
        {
            get { return _utilization; }
            set { if (value != _utilization) { _utilization = value; } }
        }


        public string Status
        {
            get { return _status; }
            set { _status = value; }
        }

        public string Critical
        {
            get { return _critical; }
            set { _critical = value; }
        }

        /// <summary>
        /// Leaves every field at its default, so readers must handle null strings.
        /// </summary>
        public GraphData()
        {

        }
    }
}
