namespace XMLReadWrite
{
    partial class WorkWithXML
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.textBoxReadPath = new System.Windows.Forms.TextBox();
            this.labelReadPath = new System.Windows.Forms.Label();
            this.buttonRead = new System.Windows.Forms.Button();
            this.treeViewXML = new System.Windows.Forms.TreeView();
            this.buttonWrite = new System.Windows.Forms.Button();
            this.labelWritePath = new System.Windows.Forms.Label();
            this.textBoxWritePath = new System.Windows.Forms.TextBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addRootToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.addRootNodeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addSchemaLocationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addNodeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nodeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.valueToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.attributeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rawToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.commentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.clearAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.labelValue = new System.Windows.Forms.Label();
            this.textBoxValue = new System.Windows.Forms.TextBox();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.about = new System.Windows.Forms.Label();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBoxReadPath
            // 
            this.textBoxReadPath.Enabled = false;
            this.textBoxReadPath.Location = new System.Drawing.Point(90, 12);
            this.textBoxReadPath.Name = "textBoxReadPath";
            this.textBoxReadPath.Size = new System.Drawing.Size(350, 20);
            this.textBoxReadPath.TabIndex = 0;
            // 
            // labelReadPath
            // 
            this.labelReadPath.AutoSize = true;
            this.labelReadPath.Location = new System.Drawing.Point(32, 15);
            this.labelReadPath.Name = "labelReadPath";
            this.labelReadPath.Size = new System.Drawing.Size(57, 13);
            this.labelReadPath.TabIndex = 1;
            this.labelReadPath.Text = "Read path";
            // 
            // buttonRead
            // 
            this.buttonRead.Location = new System.Drawing.Point(446, 10);
            this.buttonRead.Name = "buttonRead";
            this.buttonRead.Size = new System.Drawing.Size(75, 22);
            this.buttonRead.TabIndex = 1;
            this.buttonRead.Text = "Read";
            this.buttonRead.UseVisualStyleBackColor = true;
            this.buttonRead.Click += new System.EventHandler(this.buttonRead_Click);
            // 
            // treeViewXML
            // 
            this.treeViewXML.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.treeViewXML.LabelEdit = true;
            this.treeViewXML.Location = new System.Drawing.Point(12, 90);
            this.treeViewXML.Name = "treeViewXML";
            this.treeViewXML.Size = new System.Drawing.Size(565, 476);
            this.treeViewXML.TabIndex = 12;
            this.treeViewXML.MouseDown += new System.Windows.Forms.MouseEventHandler(this.treeViewXML_MouseDown);
            this.treeViewXML.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeViewXML_TreeNodeMouseClick);
            // 
            // buttonWrite
            // 
            this.buttonWrite.Location = new System.Drawing.Point(446, 35);
            this.buttonWrite.Name = "buttonWrite";
            this.buttonWrite.Size = new System.Drawing.Size(75, 23);
            this.buttonWrite.TabIndex = 11;
            this.buttonWrite.Text = "Write";
            this.buttonWrite.UseVisualStyleBackColor = true;
            this.buttonWrite.Click += new System.EventHandler(this.buttonWrite_Click);
            // 
            // labelWritePath
            // 
            this.labelWritePath.AutoSize = true;
            this.labelWritePath.Location = new System.Drawing.Point(32, 40);
            this.labelWritePath.Name = "labelWritePath";
            this.labelWritePath.Size = new System.Drawing.Size(56, 13);
            this.labelWritePath.TabIndex = 9;
            this.labelWritePath.Text = "Write path";
            // 
            // textBoxWritePath
            // 
            this.textBoxWritePath.Enabled = false;
            this.textBoxWritePath.Location = new System.Drawing.Point(90, 38);
            this.textBoxWritePath.Name = "textBoxWritePath";
            this.textBoxWritePath.Size = new System.Drawing.Size(350, 20);
            this.textBoxWritePath.TabIndex = 10;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addRootToolStripMenuItem,
            this.addNodeToolStripMenuItem,
            this.commentToolStripMenuItem,
            this.clearAllToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(131, 92);
            // 
            // addRootToolStripMenuItem
            // 
            this.addRootToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addToolStripMenuItem1});
            this.addRootToolStripMenuItem.Name = "addRootToolStripMenuItem";
            this.addRootToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.addRootToolStripMenuItem.Text = "Root";
            // 
            // addToolStripMenuItem1
            // 
            this.addToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addRootNodeToolStripMenuItem,
            this.addSchemaLocationToolStripMenuItem});
            this.addToolStripMenuItem1.Name = "addToolStripMenuItem1";
            this.addToolStripMenuItem1.Size = new System.Drawing.Size(103, 22);
            this.addToolStripMenuItem1.Text = "add";
            // 
            // addRootNodeToolStripMenuItem
            // 
            this.addRootNodeToolStripMenuItem.Name = "addRootNodeToolStripMenuItem";
            this.addRootNodeToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.addRootNodeToolStripMenuItem.Text = "node";
            this.addRootNodeToolStripMenuItem.Click += new System.EventHandler(this.addRootNodeToolStripMenuItem_Click);
            // 
            // addSchemaLocationToolStripMenuItem
            // 
            this.addSchemaLocationToolStripMenuItem.Name = "addSchemaLocationToolStripMenuItem";
            this.addSchemaLocationToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.addSchemaLocationToolStripMenuItem.Text = "schema location";
            this.addSchemaLocationToolStripMenuItem.Click += new System.EventHandler(this.addSchemaLocationToolStripMenuItem_Click);
            // 
            // addNodeToolStripMenuItem
            // 
            this.addNodeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addToolStripMenuItem,
            this.deleteToolStripMenuItem});
            this.addNodeToolStripMenuItem.Name = "addNodeToolStripMenuItem";
            this.addNodeToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.addNodeToolStripMenuItem.Text = "Node";
            // 
            // addToolStripMenuItem
            // 
            this.addToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nodeToolStripMenuItem,
            this.attributeToolStripMenuItem,
            this.cDataToolStripMenuItem,
            this.rawToolStripMenuItem});
            this.addToolStripMenuItem.Name = "addToolStripMenuItem";
            this.addToolStripMenuItem.Size = new System.Drawing.Size(115, 22);
            this.addToolStripMenuItem.Text = "add";
            // 
            // nodeToolStripMenuItem
            // 
            this.nodeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nameToolStripMenuItem,
            this.valueToolStripMenuItem});
            this.nodeToolStripMenuItem.Name = "nodeToolStripMenuItem";
            this.nodeToolStripMenuItem.Size = new System.Drawing.Size(127, 22);
            this.nodeToolStripMenuItem.Text = "node";
            // 
            // nameToolStripMenuItem
            // 
            this.nameToolStripMenuItem.Name = "nameToolStripMenuItem";
            this.nameToolStripMenuItem.Size = new System.Drawing.Size(111, 22);
            this.nameToolStripMenuItem.Text = "name";
            this.nameToolStripMenuItem.Click += new System.EventHandler(this.addNodeNameToolStripMenuItem_Click);
            // 
            // valueToolStripMenuItem
            // 
            this.valueToolStripMenuItem.Name = "valueToolStripMenuItem";
            this.valueToolStripMenuItem.Size = new System.Drawing.Size(111, 22);
            this.valueToolStripMenuItem.Text = "value";
            this.valueToolStripMenuItem.Click += new System.EventHandler(this.addNodeValueToolStripMenuItem_Click);
            // 
            // attributeToolStripMenuItem
            // 
            this.attributeToolStripMenuItem.Name = "attributeToolStripMenuItem";
            this.attributeToolStripMenuItem.Size = new System.Drawing.Size(127, 22);
            this.attributeToolStripMenuItem.Text = "attribute";
            this.attributeToolStripMenuItem.Click += new System.EventHandler(this.addAttributeToolStripMenuItem_Click);
            // 
            // cDataToolStripMenuItem
            // 
            this.cDataToolStripMenuItem.Name = "cDataToolStripMenuItem";
            this.cDataToolStripMenuItem.Size = new System.Drawing.Size(127, 22);
            this.cDataToolStripMenuItem.Text = "CData";
            this.cDataToolStripMenuItem.Click += new System.EventHandler(this.cDataToolStripMenuItem_Click);
            // 
            // rawToolStripMenuItem
            // 
            this.rawToolStripMenuItem.Name = "rawToolStripMenuItem";
            this.rawToolStripMenuItem.Size = new System.Drawing.Size(127, 22);
            this.rawToolStripMenuItem.Text = "Raw";
            this.rawToolStripMenuItem.Click += new System.EventHandler(this.rawToolStripMenuItem_Click);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(115, 22);
            this.deleteToolStripMenuItem.Text = "delete";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteNodeToolStripMenuItem_Click);
            // 
            // commentToolStripMenuItem
            // 
            this.commentToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addToolStripMenuItem2,
            this.deleteToolStripMenuItem1});
            this.commentToolStripMenuItem.Name = "commentToolStripMenuItem";
            this.commentToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.commentToolStripMenuItem.Text = "Comment";
            // 
            // addToolStripMenuItem2
            // 
            this.addToolStripMenuItem2.Name = "addToolStripMenuItem2";
            this.addToolStripMenuItem2.Size = new System.Drawing.Size(115, 22);
            this.addToolStripMenuItem2.Text = "add";
            this.addToolStripMenuItem2.Click += new System.EventHandler(this.commentAddToolStripMenuItem_Click);
            // 
            // deleteToolStripMenuItem1
            // 
            this.deleteToolStripMenuItem1.Name = "deleteToolStripMenuItem1";
            this.deleteToolStripMenuItem1.Size = new System.Drawing.Size(115, 22);
            this.deleteToolStripMenuItem1.Text = "delete";
            this.deleteToolStripMenuItem1.Click += new System.EventHandler(this.commentDeleteToolStripMenuItem_Click);
            // 
            // clearAllToolStripMenuItem
            // 
            this.clearAllToolStripMenuItem.Name = "clearAllToolStripMenuItem";
            this.clearAllToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.clearAllToolStripMenuItem.Text = "Clear All";
            this.clearAllToolStripMenuItem.Click += new System.EventHandler(this.clearAllToolStripMenuItem_Click);
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "openFileDialog";
            // 
            // labelValue
            // 
            this.labelValue.AutoSize = true;
            this.labelValue.Location = new System.Drawing.Point(21, 64);
            this.labelValue.Name = "labelValue";
            this.labelValue.Size = new System.Drawing.Size(63, 13);
            this.labelValue.TabIndex = 3;
            this.labelValue.Text = "Insert Value";
            // 
            // textBoxValue
            // 
            this.textBoxValue.Location = new System.Drawing.Point(90, 64);
            this.textBoxValue.Name = "textBoxValue";
            this.textBoxValue.Size = new System.Drawing.Size(350, 20);
            this.textBoxValue.TabIndex = 4;
            // 
            // about
            // 
            this.about.AutoSize = true;
            this.about.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.about.Location = new System.Drawing.Point(0, 578);
            this.about.Name = "about";
            this.about.Size = new System.Drawing.Size(201, 13);
            this.about.TabIndex = 13;
            this.about.Text = "Develope by Jane Q. Sample - freelancer";
            this.about.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // WorkWithXML
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(588, 591);
            this.Controls.Add(this.treeViewXML);
            this.Controls.Add(this.textBoxWritePath);
            this.Controls.Add(this.textBoxReadPath);
            this.Controls.Add(this.labelReadPath);
            this.Controls.Add(this.textBoxValue);
            this.Controls.Add(this.buttonRead);
            this.Controls.Add(this.labelWritePath);
            this.Controls.Add(this.labelValue);
            this.Controls.Add(this.buttonWrite);
            this.Controls.Add(this.about);
            this.Name = "WorkWithXML";
            this.Text = "XML Read/Write";
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.TextBox textBoxReadPath;
        private System.Windows.Forms.Label labelReadPath;
        private System.Windows.Forms.Button buttonRead;
        private System.Windows.Forms.TreeView treeViewXML;
        private System.Windows.Forms.Button buttonWrite;
        private System.Windows.Forms.Label labelWritePath;
        private System.Windows.Forms.TextBox textBoxWritePath;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem addRootToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem addNodeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nodeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nameToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem valueToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem attributeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clearAllToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addRootNodeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addSchemaLocationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem commentToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem1;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.Label labelValue;
        private System.Windows.Forms.TextBox textBoxValue;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.ToolStripMenuItem cDataToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rawToolStripMenuItem;
        private System.Windows.Forms.Label about;
    }
}
