// Replacement for the MACTrackBar volume slider (EConTech.Windows.MACUI), an outside control that
// is not here. It hands the sliding, clicking and arrow keys on to System.Windows.Forms.TrackBar;
// the colours and sizes of the original's own drawing are only kept.
using System.Drawing;
using System.Windows.Forms;

namespace EConTech.Windows.MACUI
{
    public delegate void ValueChangedHandler(object sender, decimal value);

    public class MACTrackBar : TrackBar
    {
        public MACTrackBar()
        {
            AutoSize = false;
            base.ValueChanged += delegate
            {
                if (ValueChanged != null)
                    ValueChanged(this, Value);
            };
        }

        public new event ValueChangedHandler ValueChanged;

        public Color BorderColor { get; set; }
        public int IndentHeight { get; set; }
        public Color TickColor { get; set; }
        public int TickHeight { get; set; }
        public Color TrackerColor { get; set; }
        public Size TrackerSize { get; set; }
        public Color TrackLineColor { get; set; }
        public int TrackLineHeight { get; set; }

        public TickStyle TextTickStyle
        {
            get { return TickStyle; }
            set { TickStyle = value; }
        }
    }
}
