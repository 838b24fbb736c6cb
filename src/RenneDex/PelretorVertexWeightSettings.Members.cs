/*
 * Members of PelretorVertexWeightSettings that its other parts use and none declares: the seven
 * values that its rows read and write, and the plain constructor that DeepCopy and a new pipeline call.
 */
namespace RenneDex
{
    public partial class PelretorVertexWeightSettings : PelretorSettings
    {
        /// <summary>
        /// No initializers, so until a constructor or row writes them they hold the type defaults:
        /// false, 0, 0f, a null name and the zero value of each enum.
        /// </summary>
        private bool _UseVertexWeightsInReducer;
        private bool _UseVertexWeightsInTexcoordGenerator;
        private int _WeightsFromColorLevel;
        private string _WeightsFromColorName;
        private Pelretor.EColorComponent _WeightsFromColorComponent;
        private float _WeightsFromColorMultiplier;
        private Pelretor.EWeightsFromColorMode _WeightsFromColorMode;

        /// <summary>
        /// Passes null to the one-argument constructor, so that constructor has to cope with having
        /// no JSON data.
        /// </summary>
        public PelretorVertexWeightSettings() : this(null)
        {
        }

        public bool UseVertexWeightsInReducer
        {
            get { return _UseVertexWeightsInReducer; }
            // Every setter raises PropertyChanged with the property's own name even when the new
            // value equals the old one, so listeners can receive repeated notices.
            set { _UseVertexWeightsInReducer = value; OnPropertyChanged("UseVertexWeightsInReducer"); }
        }

        public bool UseVertexWeightsInTexcoordGenerator
        {
            get { return _UseVertexWeightsInTexcoordGenerator; }
            set { _UseVertexWeightsInTexcoordGenerator = value; OnPropertyChanged("UseVertexWeightsInTexcoordGenerator"); }
        }

        public int WeightsFromColorLevel
        {
            get { return _WeightsFromColorLevel; }
            set { _WeightsFromColorLevel = value; OnPropertyChanged("WeightsFromColorLevel"); }
        }

        /// <summary>
        /// Nothing here rejects null or empty text, and with no value from a constructor it stays
        /// null.
        /// </summary>
        public string WeightsFromColorName
        {
            get { return _WeightsFromColorName; }
            set { _WeightsFromColorName = value; OnPropertyChanged("WeightsFromColorName"); }
        }

        public Pelretor.EColorComponent WeightsFromColorComponent
        {
            get { return _WeightsFromColorComponent; }
            set { _WeightsFromColorComponent = value; OnPropertyChanged("WeightsFromColorComponent"); }
        }

        /// <summary>
        /// Stored as given with no range check, so zero or negative multipliers pass through.
        /// </summary>
        public float WeightsFromColorMultiplier
        {
            get { return _WeightsFromColorMultiplier; }
            set { _WeightsFromColorMultiplier = value; OnPropertyChanged("WeightsFromColorMultiplier"); }
        }

        public Pelretor.EWeightsFromColorMode WeightsFromColorMode
        {
            get { return _WeightsFromColorMode; }
            set { _WeightsFromColorMode = value; OnPropertyChanged("WeightsFromColorMode"); }
        }
    }
}
