/*
 * A TreeView that draws its node labels itself and adds a green or red status hint after tagged
 * child nodes, depending on their check state. Owner drawing is switched on only in the
 * parameterless constructor; the container constructor just registers the control with its
 * container.
 */
using System.Windows.Forms;
using System.Drawing;

namespace CatchYourDream
{
    public class SpecialTreeView : TreeView
    {
        public SpecialTreeView() 
        {
            InitializeComponent();
            // OwnerDrawText makes the control call OnDrawNode for each node's text, which the
            // override below handles.
            DrawMode = TreeViewDrawMode.OwnerDrawText;
        }
        private void SpecialTreeView_DrawNode(object sender, DrawTreeNodeEventArgs e)
        {
            
        }

        protected override void OnDrawNode(DrawTreeNodeEventArgs e)
        {
                    
            base.OnDrawNode(e);
            // The label is drawn in black with the control font at the node's bounds, whatever the
            // node's own colour or selection state.
            e.Graphics.DrawString(e.Node.Text, this.Font,Brushes.Black, e.Node.Bounds.Location);

            // Root nodes and untagged child nodes get no status text.
            if (e.Node.Parent != null)
            {
                if (e.Node.Tag != null)
                {
                    // The hint is drawn 10 pixels to the right of the label on the same row;
                    // Checked chooses green "Aktiv" or red "Inaktiv".
                    if (e.Node.Checked)
                        e.Graphics.DrawString("Aktiv (Doppelklick zum Deaktivieren)", this.Font, Brushes.Green, e.Node.Bounds.Right + 10, e.Node.Bounds.Y);
                    else
                        e.Graphics.DrawString("Inaktiv (Doppelklick zum Aktivieren)", this.Font, Brushes.Red, e.Node.Bounds.Right + 10, e.Node.Bounds.Y);
                }
            }
        }

        /// <summary>
        /// DrawMode is not set here, so a view created through this constructor draws its nodes the
        /// standard way.
        /// </summary>
        public SpecialTreeView(System.ComponentModel.IContainer container)
        {
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///
            container.Add(this);

            InitializeComponent();
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // The components container is disposed only on explicit disposal, not when called from
            // a finalizer.
            if( disposing )
            {
                if(components != null){
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
