using System.Windows.Forms;

namespace Ixretec.ServerForTrackers.Controller.Forms
{
    /// <summary>
    /// Created by Program; nothing in the controller gives it content yet.
    /// </summary>
    public class TrackRemoteUpdatesForm : Form
    {
    }
}
