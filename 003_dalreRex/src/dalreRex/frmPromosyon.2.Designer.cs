namespace dalreRex {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    
    
    public partial class frmPromosyon : System.Windows.Forms.Form {
        
        internal static Color GetNavyColor() {
            return Color.Navy;
        }
        
        internal static void SetCellStyleFormat(object style, object format) {
            ((DataGridViewCellStyle)style).Format = (string)format;
        }
        
        internal static void SetBandResizable(object band, DataGridViewTriState resizable) {
            ((DataGridViewBand)band).Resizable = resizable;
        }
        
        internal static void SetCellStyleNullValue(object style, object nullValue) {
            ((DataGridViewCellStyle)style).NullValue = nullValue;
        }
        
        internal static void SetBandVisible(object band, bool visible) {
            ((DataGridViewBand)band).Visible = visible;
        }
        
        internal static void SetAutoScaleDimensions(object control, SizeF dimensions) {
            ((ContainerControl)control).AutoScaleDimensions = dimensions;
        }
        
        internal static void SetAutoScaleMode(object control, AutoScaleMode mode) {
            ((ContainerControl)control).AutoScaleMode = mode;
        }
        
        internal static void SetClientSize(object form, Size size) {
            ((Form)form).ClientSize = size;
        }
        
        internal static void SetControlBox(object form, bool controlBox) {
            ((Form)form).ControlBox = controlBox;
        }
        
        internal static object GetControls(object control) {
            return ((Control)control).Controls;
        }
        
        internal static void SetFormBorderStyle(object form, FormBorderStyle style) {
            ((Form)form).FormBorderStyle = style;
        }
        
        internal static void SetIcon(object form, object icon) {
            ((Form)form).Icon = (Icon)icon;
        }
        
        internal static void SetIsMdiContainer(object form, bool isMdiContainer) {
            ((Form)form).IsMdiContainer = isMdiContainer;
        }
        
        internal static void SetControlName(object control, object name) {
            ((Control)control).Name = (string)name;
        }
        
        internal static void SetPadding(object control, Padding padding) {
            ((Control)control).Padding = padding;
        }
        
        internal static void SetStartPosition(object form, FormStartPosition position) {
            ((Form)form).StartPosition = position;
        }
        
        internal static void SetTopMost(object form, bool topMost) {
            ((Form)form).TopMost = topMost;
        }
        
        internal static void AddLoadHandler(object form, object handler) {
            ((Form)form).Load += (EventHandler)handler;
        }
        
        internal static void ResumeControlLayout(object control, bool performLayout) {
            ((Control)control).ResumeLayout(performLayout);
        }
        
        internal static void EndInitialize(object component) {
            ((ISupportInitialize)component).EndInit();
        }
        
        internal static void PerformLayoutPass(object control) {
            ((Control)control).PerformLayout();
        }
        
        internal static void ResumeLayoutPending(object control, bool performLayout) {
            ((Control)control).ResumeLayout(performLayout);
        }
        
        public enum PaymentKind {
            
            KKarti = 0,
            
            Nakit = 1,
            
            Tahsilat = 2,
            
            Veresiye = 3,
            
            MealVoucher = 4,
        }
    }
}
