/*
 * Holds one CNC command's code, its offset from the start or end, its length and its tolerance as
 * a bindable record. Each property setter stores the value and then raises PropertyChanged with
 * that property's name, so every assignment is reported, even when the value is unchanged.
 */
using System.ComponentModel;

namespace DraleNor.ElementExtentions.StorageClasses.CNC.DataClasses
{
    public class CncCommandInfo:INotifyPropertyChanged
    {
       
        public CncCommandInfo() { }
        /// <summary>
        /// Assigns the backing fields directly, so building an instance this way raises no
        /// PropertyChanged events.
        /// </summary>
        public CncCommandInfo(CncCommand command,string commandCode,double dimensionFromStartEnd,double commandLength,double commandTolerance)
        {
            this.command = command;
            this.commandCode = commandCode;
            this.dimensionFromStartEnd = dimensionFromStartEnd;
            this.commandLength = commandLength;
            this.commandTolerance = commandTolerance;
        }
        CncCommand command;

        /// <summary>
        /// Starts as an empty string, so CommandCode is not null after the parameterless
        /// constructor.
        /// </summary>
        string commandCode = "";
        public CncCommand Command { get => command; set { command = value; OnPropertyChanged(nameof(Command)); } }
        public string CommandCode { get => commandCode; set { commandCode = value; OnPropertyChanged(nameof(CommandCode)); } }

        double dimensionFromStartEnd;
        public double DimensionFromStartEnd { get => dimensionFromStartEnd; set { dimensionFromStartEnd = value; OnPropertyChanged(nameof(DimensionFromStartEnd)); } }

        double commandTolerance;
        public double CommandTolerance { get => commandTolerance; set { commandTolerance = value; OnPropertyChanged(nameof(CommandTolerance)); } }

        double commandLength;
        public double CommandLength { get => commandLength; set { commandLength = value; OnPropertyChanged(nameof(CommandLength)); } }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// The null-conditional call skips raising the event when no handler is subscribed.
        /// </summary>
        void OnPropertyChanged(string propertyName) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

    }
}
