// Stand-in for the host program's window: signs in from the settings, makes the main frame,
// loads the board page by name and gives it a toolbar with 조회 (Search) and 추가 (Add).
using System;
using System.Drawing;
using System.Windows.Forms;
using Duzon.Common.Forms;

namespace Host
{
    public class HostForm : Form
    {
        public readonly PageBase Page;
        public readonly ToolStrip Toolbar = new ToolStrip();

        public HostForm()
        {
            MainFrame mainFrame = new MainFrame(Settings.Get("Company"), Settings.Get("Employee"));
            Global.MainFrame = mainFrame;
            Page = (PageBase)Activator.CreateInstance(Type.GetType("DorteRio.P_CG_BOARD, DorteRio", true));
            Page.MainFrameInterface = mainFrame;
            Page.Dock = DockStyle.Fill;
            Toolbar.Items.Add("조회", null, Page.OnToolBarSearchButtonClicked);
            Toolbar.Items.Add("추가", null, Page.OnToolBarAddButtonClicked);
            Controls.Add(Page);
            Controls.Add(Toolbar);
            Text = Page.TitleText + " - " + mainFrame.LoginInfo.EmployeeName;
            ClientSize = new Size(1240, 740);
        }

        [STAThread]
        static void Main()
        {
            Application.Run(new HostForm());
        }
    }
}
