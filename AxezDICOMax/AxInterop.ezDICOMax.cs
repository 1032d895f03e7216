/*
 * Turns each callback that the viewer component makes through the IezDICOMXEvents interface into a
 * .NET argument object. That object goes to the matching RaiseOn method of the parent control
 * given at construction. Callbacks without parameters get a fresh EventArgs. Mouse, intensity and
 * key callbacks copy their values into small classes with public, writable fields. Key press is
 * the only path that carries data back: its field is read again after the parent call and written
 * into the ref parameter.
 */
namespace AxezDICOMax {
    using System;
    using System.Windows.Forms;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The key code is a public, writable field, so it can be changed while the event is being
    /// processed and then read back by OnKeyPress.
    /// </summary>
    public class IezDICOMXEvents_OnKeyPressEvent {
        public short key;

        
        public IezDICOMXEvents_OnKeyPressEvent(short key) {
            this.key = key;
        }
    }
    
    
    /// <summary>
    /// Stores x, y, button and shift exactly as the callback passed them, with no conversion or
    /// range check; the move and up argument classes below follow the same pattern.
    /// </summary>
    public class IezDICOMXEvents_DCMmouseDownEvent {
        public int x;
        
        public int y;
        
        public int button;
        
        public int shift;

        
        public IezDICOMXEvents_DCMmouseDownEvent(int x, int y, int button, int shift) {
            this.x = x;
            this.y = y;
            this.button = button;
            this.shift = shift;
        }
    }
    
    
    public class IezDICOMXEvents_DCMmouseMoveEvent {
        
        public int x;
        
        public int y;
        
        public int button;
        
        public int shift;

        
        public IezDICOMXEvents_DCMmouseMoveEvent(int x, int y, int button, int shift) {
            this.x = x;
            this.y = y;
            this.button = button;
            this.shift = shift;
        }
    }
    
    
    public class IezDICOMXEvents_DCMmouseUpEvent {
        
        public int x;
        
        public int y;
        
        public int button;
        
        public int shift;

        
        public IezDICOMXEvents_DCMmouseUpEvent(int x, int y, int button, int shift) {
            this.x = x;
            this.y = y;
            this.button = button;
            this.shift = shift;
        }
    }
    
    
    /// <summary>
    /// Carries the same four values as the mouse-move arguments, plus intensity and the rGB flag,
    /// all copied unchanged from DCMmouseMoveIntensity.
    /// </summary>
    public class IezDICOMXEvents_DCMmouseMoveIntensityEvent {
        
        public int x;
        
        public int y;
        
        public int button;
        
        public int shift;
        
        public int intensity;
        
        public bool rGB;

        
        public IezDICOMXEvents_DCMmouseMoveIntensityEvent(int x, int y, int button, int shift, int intensity, bool rGB) {
            this.x = x;
            this.y = y;
            this.button = button;
            this.shift = shift;
            this.intensity = intensity;
            this.rGB = rGB;
        }
    }
    
    
    /// <summary>
    /// ClassInterfaceType.None stops COM interop from generating a class interface, so COM sees
    /// this object only through the IezDICOMXEvents interface it implements.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxezDICOMXEventMulticaster : ezDICOMax.IezDICOMXEvents {
        
        /// <summary>
        /// Set once in the constructor and used by every callback; if it is null, each callback
        /// throws a NullReferenceException when it fires.
        /// </summary>
        private AxezDICOMX parent;

        public AxezDICOMXEventMulticaster(AxezDICOMX parent) {
            this.parent = parent;
        }

        public virtual void OnActivate() {
            // A new, empty EventArgs is built on each call, because activate, click, create,
            // double-click, destroy, deactivate and paint carry no data.
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnActivate(this.parent, e);
        }

        public virtual void OnClick() {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnClick(this.parent, e);
        }

        public virtual void OnCreate() {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnCreate(this.parent, e);
        }

        public virtual void OnDblClick() {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnDblClick(this.parent, e);
        }

        public virtual void OnDestroy() {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnDestroy(this.parent, e);
        }

        public virtual void OnDeactivate() {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnDeactivate(this.parent, e);
        }

        /// <summary>
        /// The incoming key is wrapped before the parent call so that its value can be changed
        /// during that call.
        /// </summary>
        public virtual void OnKeyPress(ref short key) {
            IezDICOMXEvents_OnKeyPressEvent e = new IezDICOMXEvents_OnKeyPressEvent(key);
            this.parent.RaiseOnOnKeyPress(this.parent, e);
            // Sends whatever e.key holds after the parent call back through the ref parameter; for
            // example, if 97 comes in and e.key is set to 0, the component receives 0.
            key = e.key;
        }

        public virtual void OnPaint() {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnPaint(this.parent, e);
        }

        public virtual void DCMmouseDown(int x, int y, int button, int shift) {
            IezDICOMXEvents_DCMmouseDownEvent e = new IezDICOMXEvents_DCMmouseDownEvent(x, y, button, shift);
            this.parent.RaiseOnDCMmouseDown(this.parent, e);
        }

        public virtual void DCMmouseMove(int x, int y, int button, int shift) {
            IezDICOMXEvents_DCMmouseMoveEvent e = new IezDICOMXEvents_DCMmouseMoveEvent(x, y, button, shift);
            this.parent.RaiseOnDCMmouseMove(this.parent, e);
        }

        public virtual void DCMmouseUp(int x, int y, int button, int shift) {
            IezDICOMXEvents_DCMmouseUpEvent e = new IezDICOMXEvents_DCMmouseUpEvent(x, y, button, shift);
            this.parent.RaiseOnDCMmouseUp(this.parent, e);
        }

        /// <summary>
        /// Copies all six values in the order the component supplies them.
        /// </summary>
        public virtual void DCMmouseMoveIntensity(int x, int y, int button, int shift, int intensity, bool rGB) {
            IezDICOMXEvents_DCMmouseMoveIntensityEvent e = new IezDICOMXEvents_DCMmouseMoveIntensityEvent(x, y, button, shift, intensity, rGB);
            this.parent.RaiseOnDCMmouseMoveIntensity(this.parent, e);
        }
    }
    
    /// <summary>
    /// Handler signatures for the four mouse argument classes and the key-press argument class;
    /// each takes a sender and the matching argument object.
    /// </summary>
    public delegate void IezDICOMXEvents_DCMmouseDownEventHandler(object sender, IezDICOMXEvents_DCMmouseDownEvent e);
    
    public delegate void IezDICOMXEvents_DCMmouseMoveEventHandler(object sender, IezDICOMXEvents_DCMmouseMoveEvent e);
    
    public delegate void IezDICOMXEvents_DCMmouseMoveIntensityEventHandler(object sender, IezDICOMXEvents_DCMmouseMoveIntensityEvent e);
    
    public delegate void IezDICOMXEvents_DCMmouseUpEventHandler(object sender, IezDICOMXEvents_DCMmouseUpEvent e);
    
    public delegate void IezDICOMXEvents_OnKeyPressEventHandler(object sender, IezDICOMXEvents_OnKeyPressEvent e);
}
