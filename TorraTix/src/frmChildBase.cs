/*
 * Defines a base child form whose user-initiated close is turned into a hide. The form stays alive
 * and raises FormHide so the owning main form can react. The owner also passes in callbacks
 * through write-only properties, which subclasses call through the protected fields. Activating
 * the form brings it to the front.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace TorraTix
{	
    public class frmChildBase : frmSkinBase
	{
        #region event procedure

        public delegate void FormHideEventHandler(object sender, System.EventArgs e);

        //The event that will trigger the handler.
        private FormHideEventHandler poFormHideEventHandler;

        //Add the Event raise Method			
        protected void OnFormHide(System.EventArgs e)
        {

            if ((poFormHideEventHandler != null))
            {
                //Invokes the delegates. 
                poFormHideEventHandler(this, e);
            }
        }

        /// <summary>
        /// Custom accessors store subscribers in the private field that OnFormHide invokes;
        /// removing a handler that was never added leaves the list unchanged.
        /// </summary>
        public event FormHideEventHandler FormHide 
        {
            add 
            {
                poFormHideEventHandler += value;
            }
            remove 
            {
                poFormHideEventHandler -= value;
            }
        }

        #endregion

        #region delegate method

        public delegate void frmMain_DummySendWndProc(int MsgId, ulong MaskId);
        public delegate void frmMain_SetbgWorker(MessageParam message);
        public delegate void frmMain_Update();
        public delegate void frmMain_UpdateDatas();
        public delegate void frmMain_Activate();
        public delegate void frmMain_Enable(bool enable);

        /// <summary>
        /// These fields stay null until the owner assigns them through the setters below, and
        /// calling an unassigned one throws NullReferenceException.
        /// </summary>
        protected frmMain_DummySendWndProc delegate_DummySendWndProc;
        protected frmMain_SetbgWorker delegate_SetbgWorker;
        protected frmMain_Update delegate_Update;
        protected frmMain_Activate delegate_Activate;
        protected frmMain_Enable delegate_Enable;
        protected frmMain_UpdateDatas delegate_UpdateDatas;

        public frmMain_DummySendWndProc frmMainDummySendWndProc
        {
            set { this.delegate_DummySendWndProc = value; }
        }
        public frmMain_SetbgWorker frmMainSetbgWorker
        {
            set { this.delegate_SetbgWorker = value; }
        }
        public frmMain_Update frmMainUpdate
        {
            set { this.delegate_Update = value; }
        }
        public frmMain_UpdateDatas frmMainUpdateDatas
        {
            set { this.delegate_UpdateDatas = value; }
        }
        public frmMain_Activate frmMainActivate
        {
            set { this.delegate_Activate = value; }
        }
        public frmMain_Enable frmMainEnable
        {
            set { this.delegate_Enable = value; }
        }

        #endregion

        /// <summary>
        /// InitializeComponent later sets AutoScaleMode to Font, which replaces the None set here.
        /// </summary>
        public frmChildBase()
        {
            AutoScaleMode = AutoScaleMode.None;
            InitializeComponent();
        }
        private void CustomBaseForm_FormClosing(object sender,FormClosingEventArgs e)
        {
            // Only closes started by the user become hides; other reasons, such as
            // Application.Exit or Windows shutdown, let the form close normally.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                OnFormHide(System.EventArgs.Empty); //raise the event to main form
                e.Cancel = true;// cancel the Form's close-function
            }
        }
        
        private void frmChildBase_Activated(object sender, System.EventArgs e)
        {
            // Keeps the activated child above its sibling windows in the z-order.
            BringToFront();
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on explicit disposal, not on the finalizer
            // path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private IContainer components;

        /// <summary>
        /// The Activated and FormClosing handlers are attached here, so the hide-on-close behaviour
        /// depends on the constructor calling this method.
        /// </summary>
        private void InitializeComponent()
        {
            ((ISupportInitialize)this.pictMain).BeginInit();
            this.SuspendLayout();            
            // 
            // frmChildBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(40)))), ((int)(((byte)(71)))));
            this.ClientSize = new System.Drawing.Size(366, 266);
            this.Name = "frmChildBase";
            this.Text = "CustomBaseForm";
            this.Activated += new System.EventHandler(this.frmChildBase_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CustomBaseForm_FormClosing);
            ((ISupportInitialize)(this.pictMain)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
