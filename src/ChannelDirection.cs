/*
 * Two-value direction enum; Next is 1, so Previous is 2.
 */
using System.Windows.Forms;

namespace TelteVel
{
    public enum ChannelDirection
    {
        Next=1,
        Previous
    }
}
