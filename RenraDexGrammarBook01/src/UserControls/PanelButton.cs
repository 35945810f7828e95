/*
 * Turns a panel into an image button. BackGroundImg_Leave is the resting background, and
 * BackGroundImg_Enter replaces it while the mouse is over the panel. A click raises
 * Click_PanelButton. ShowSize is read only at the moment BackGroundImg_Leave is assigned, so
 * setting ShowSize to true afterwards does not resize the button.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RenraDex.Grammar.UserControls.Button
{
    /// <summary>
    /// 이미지 버튼: BackGroundImg_Leave 를 보이고, 마우스가 올라가면 BackGroundImg_Enter(있을 때)를 보인다.
    /// </summary>
    public class PanelButton : Panel
    {
        public delegate void UCS_BtnClick(object sender, EventArgs e);

        public event UCS_BtnClick Click_PanelButton;

        private Bitmap backGroundImg_Leave;

        public PanelButton()
        {
            this.Cursor = Cursors.Hand;
            this.BackgroundImageLayout = ImageLayout.Stretch;
        }

        public Bitmap BackGroundImg_Enter { get; set; }

        public Bitmap BackGroundImg_Leave
        {
            get { return backGroundImg_Leave; }
            set
            {
                backGroundImg_Leave = value;
                this.BackgroundImage = value;
                if (ShowSize && value != null) this.Size = value.Size;
            }
        }

        /// <summary>
        /// true 이면 버튼 크기를 이미지 크기에 맞춘다.
        /// </summary>
        public bool ShowSize { get; set; }

        protected override void OnMouseEnter(EventArgs e)
        {
            // With no Enter image, the Leave image stays shown while the mouse is over the button.
            if (BackGroundImg_Enter != null) this.BackgroundImage = BackGroundImg_Enter;
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            // The stored Leave image is put back even if BackgroundImage was changed directly in
            // the meantime.
            this.BackgroundImage = backGroundImg_Leave;
            base.OnMouseLeave(e);
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            // This runs after base.OnClick, so ordinary Click handlers run first. With no
            // subscriber, nothing more happens.
            if (Click_PanelButton != null) Click_PanelButton(this, e);
        }
    }
}
