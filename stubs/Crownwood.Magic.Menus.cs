// Stand-in for the Crownwood Magic menu library (Crownwood.Magic.Menus), which no package registry serves.
// Only the members that SureTDSEnt22 calls; the menu bar is drawn by a Windows Forms MenuStrip.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Crownwood.Magic.Menus
{
    public class MenuCommand : Component
    {
        public MenuCommand(string strText)
        {
            this.Text = strText;
        }

        public string Text { get; set; }

        public List<MenuCommand> MenuCommands { get; } = new List<MenuCommand>();

        public event EventHandler Click;

        public void PerformClick()
        {
            this.Click?.Invoke(this, EventArgs.Empty);
        }
    }

    public class MenuControl : MenuStrip
    {
        public List<MenuCommand> MenuCommands { get; } = new List<MenuCommand>();

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            foreach (MenuCommand cmd in this.MenuCommands)
                this.Items.Add(f_Item(cmd));
        }

        private static ToolStripMenuItem f_Item(MenuCommand cmd)
        {
            ToolStripMenuItem item = new ToolStripMenuItem(cmd.Text);
            foreach (MenuCommand cmdChild in cmd.MenuCommands)
                item.DropDownItems.Add(f_Item(cmdChild));
            if (cmd.MenuCommands.Count == 0)
                item.Click += (sender, e) => cmd.PerformClick();
            return item;
        }
    }
}
