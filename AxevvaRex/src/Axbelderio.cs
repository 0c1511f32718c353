/*
 * Hosts an ActiveX control as a Windows Forms control by deriving from AxHost and forwarding calls
 * to the control's dispatch interface. AxHost creates the control from the class id given to the
 * base constructor, then calls AttachInterfaces, which stores the interface in ocx. Each public
 * property and method first tests ocx and throws InvalidActiveXStateException while it is null;
 * otherwise it hands its arguments to the control and returns the control's result.
 * ActiveTextColor is the only member that converts a value on the way. Events flow the other way:
 * CreateSink connects an AxbelderioEventMulticaster to the control's _DbelderioEvents connection
 * point, the four Raise methods invoke whatever delegates callers added through the custom event
 * accessors, and DetachSink disconnects that connection.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Windows.Forms;
using evvaRex;

namespace AxevvaRex
{
    /// <summary>
    /// DefaultEvent makes SockNotify the event a forms designer wires up when the control is
    /// double-clicked. The ClsidAttribute carries the same class id as the string passed to the
    /// base constructor, so the two must be changed together.
    /// </summary>
    [DefaultEvent("SockNotify")]
    [DesignTimeVisible(true)]
    [AxHost.ClsidAttribute("{1e731856-4fb7-49d1-8d06-4c6b14f68f18}")]
    public class Axbelderio : AxHost
    {
        /// <summary>
        /// Dispatch interface of the hosted control, null until AttachInterfaces casts GetOcx's
        /// result successfully. Each public member tests this field to choose between throwing and
        /// forwarding, so it is the single switch that decides whether the wrapper is usable.
        /// </summary>
        private _Dbelderio ocx = null;
        /// <summary>
        /// Event sink created in CreateSink with a reference back to this host, and handed to the
        /// connection point. The field keeps a reference to it for as long as the host holds one.
        /// </summary>
        private AxbelderioEventMulticaster eventMulticaster = null;
        /// <summary>
        /// Result of connecting the sink to the control's event interface; DetachSink calls
        /// Disconnect on it. It stays null if the ConnectionPointCookie constructor in CreateSink
        /// throws.
        /// </summary>
        private ConnectionPointCookie cookie = null;

        /// <summary>
        /// Backing delegates for the four events, null while no handler is attached. The add and
        /// remove accessors rewrite them under the instance lock, and the matching Raise method
        /// reads them to decide whether to invoke anything.
        /// </summary>
        private _DbelderioEvents_SockNotifyEventHandler sockNotifyHandler = null;
        private _DbelderioEvents_FlushStarEventHandler flushStarHandler = null;
        private _DbelderioEvents_ProgressNotifyEventHandler progressNotifyHandler = null;
        private _DbelderioEvents_pcsSendMessageEventHandler pcsSendMessageHandler = null;

        /// <summary>
        /// Passes the control's class id, the same value as in ClsidAttribute but without braces,
        /// to AxHost. The constructor does not touch ocx; that field is filled later, when AxHost
        /// calls AttachInterfaces.
        /// </summary>
        public Axbelderio()
            : base("1e731856-4fb7-49d1-8d06-4c6b14f68f18")
        {
        }

        /// <summary>
        /// DispId 5 ties the property to the control's dispatch member, and ComAliasName records
        /// that the COM side holds an unsigned 32-bit OLE color rather than a Color. Hidden
        /// serialization keeps the forms designer from writing this value into generated code, so
        /// it is set at run time.
        /// </summary>
        [ComAliasName("System.UInt32")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(5)]
        public virtual System.Drawing.Color ActiveTextColor
        {
            // Converts the stored OLE color to a Color. An OLE value of 0x000000FF reads back as
            // pure red, because red sits in the low byte, green in the next and blue in the third.
            get
            {
                // A null ocx throws with the PropertyGet kind and the property name, so the error
                // tells the caller which member was read before the control was attached.
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("ActiveTextColor", AxHost.ActiveXInvokeKind.PropertyGet);
                return AxHost.GetColorFromOleColor(ocx.ActiveTextColor);
            }
            // GetOleColorFromColor packs the Color back into the OLE layout, so Color.Blue goes
            // across as 0x00FF0000. The alpha of value has no place in that layout and is not
            // carried over.
            set
            {
                // Uses the PropertySet kind, which distinguishes a failed write from a failed read
                // of the same property.
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("ActiveTextColor", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.ActiveTextColor = AxHost.GetOleColorFromColor(value);
            }
        }

        /// <summary>
        /// DispId 6 property. Unlike ActiveTextColor, the integer goes to and from the control as
        /// is, with no range check or conversion in the wrapper.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(6)]
        public virtual int textX
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("textX", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.textX;
            }
            // Any int, including a negative one, is handed to the control unchanged; what counts
            // as valid is decided on the control's side.
            set
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("textX", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.textX = value;
            }
        }

        /// <summary>
        /// DispId 7; the same guarded pass-through pattern as textX, with Hidden serialization so
        /// designer code does not set it.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(7)]
        public virtual int textY
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("textY", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.textY;
            }
            set
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("textY", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.textY = value;
            }
        }

        /// <summary>
        /// DispId 8. The wrapper does not relate this value to textX or to the control's size; it
        /// is stored exactly as given.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(8)]
        public virtual int textWidth
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("textWidth", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.textWidth;
            }
            set
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("textWidth", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.textWidth = value;
            }
        }

        /// <summary>
        /// DispId 9, read and written through the same null-guarded forwarding as the other text
        /// properties.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(9)]
        public virtual int textHeight
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("textHeight", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.textHeight;
            }
            set
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("textHeight", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.textHeight = value;
            }
        }

        /// <summary>
        /// Custom accessors store subscribers in sockNotifyHandler instead of a compiler-generated
        /// field, so RaiseOnSockNotify can read the same delegate. MethodImplOptions.Synchronized
        /// on these instance accessors locks the host object, so concurrent add and remove calls on
        /// the same host do not overwrite each other's result.
        /// </summary>
        public event _DbelderioEvents_SockNotifyEventHandler SockNotify
        {
            // Delegate.Combine with a null field returns value itself, so the first handler
            // becomes the whole list. Adding the same handler twice makes it run twice per event.
            [MethodImplAttribute(MethodImplOptions.Synchronized)]
            add { sockNotifyHandler = (_DbelderioEvents_SockNotifyEventHandler)Delegate.Combine(sockNotifyHandler, value); }
            // Delegate.Remove takes out the last matching occurrence; removing a handler that was
            // never added leaves the list unchanged, and removing the only one sets the field back
            // to null so the Raise method skips the call.
            [MethodImplAttribute(MethodImplOptions.Synchronized)]
            remove { sockNotifyHandler = (_DbelderioEvents_SockNotifyEventHandler)Delegate.Remove(sockNotifyHandler, value); }
        }

        /// <summary>
        /// Same synchronized Combine and Remove scheme as SockNotify, backed by flushStarHandler
        /// and read by RaiseOnFlushStar.
        /// </summary>
        public event _DbelderioEvents_FlushStarEventHandler FlushStar
        {
            [MethodImplAttribute(MethodImplOptions.Synchronized)]
            add { flushStarHandler = (_DbelderioEvents_FlushStarEventHandler)Delegate.Combine(flushStarHandler, value); }
            [MethodImplAttribute(MethodImplOptions.Synchronized)]
            remove { flushStarHandler = (_DbelderioEvents_FlushStarEventHandler)Delegate.Remove(flushStarHandler, value); }
        }

        /// <summary>
        /// Backed by progressNotifyHandler; handlers added here run when RaiseOnProgressNotify is
        /// called, in the order they were added.
        /// </summary>
        public event _DbelderioEvents_ProgressNotifyEventHandler ProgressNotify
        {
            [MethodImplAttribute(MethodImplOptions.Synchronized)]
            add { progressNotifyHandler = (_DbelderioEvents_ProgressNotifyEventHandler)Delegate.Combine(progressNotifyHandler, value); }
            [MethodImplAttribute(MethodImplOptions.Synchronized)]
            remove { progressNotifyHandler = (_DbelderioEvents_ProgressNotifyEventHandler)Delegate.Remove(progressNotifyHandler, value); }
        }

        /// <summary>
        /// Backed by pcsSendMessageHandler and invoked through RaiseOnpcsSendMessage, following the
        /// same locking rules as the other three events.
        /// </summary>
        public event _DbelderioEvents_pcsSendMessageEventHandler pcsSendMessage
        {
            [MethodImplAttribute(MethodImplOptions.Synchronized)]
            add { pcsSendMessageHandler = (_DbelderioEvents_pcsSendMessageEventHandler)Delegate.Combine(pcsSendMessageHandler, value); }
            [MethodImplAttribute(MethodImplOptions.Synchronized)]
            remove { pcsSendMessageHandler = (_DbelderioEvents_pcsSendMessageEventHandler)Delegate.Remove(pcsSendMessageHandler, value); }
        }

        /// <summary>
        /// data is passed by reference, so the control can replace the object in the caller's
        /// variable; COM interop marshals it as a VARIANT. size goes across unchanged, and the
        /// control's int result is returned without interpretation.
        /// </summary>
        public virtual int GetData(int size, ref object data)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("GetData", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.GetData(size, ref data);
        }

        /// <summary>
        /// Like GetData, but also forwards x, y, width and height; the wrapper does no clipping or
        /// ordering of that region before the call.
        /// </summary>
        public virtual int GetDataEx(int dsize, ref object dadata, int x, int y, int width, int height)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("GetDataEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.GetDataEx(dsize, ref dadata, x, y, width, height);
        }

        /// <summary>
        /// dasize is forwarded as given and thedata is passed by reference, so any object the
        /// control puts in it replaces the caller's value after the call.
        /// </summary>
        public virtual int GetFrameDataEx(int dasize, ref object thedata)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("GetFrameDataEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.GetFrameDataEx(dasize, ref thedata);
        }

        /// <summary>
        /// No type check is made on netDir here; whatever object is passed is marshalled to the
        /// control as a VARIANT.
        /// </summary>
        public virtual int SetLocalDirectory(object netDir)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetLocalDirectory", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.SetLocalDirectory(netDir);
        }

        /// <summary>
        /// width, height, pts and bytes are forwarded independently, so the wrapper does not check
        /// that bytes agrees with the other three.
        /// </summary>
        public virtual int DisplayBufferEx(int width, int height, object pts, int bytes)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("DisplayBufferEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.DisplayBufferEx(width, height, pts, bytes);
        }

        /// <summary>
        /// The double is passed through untouched; a NaN or negative value reaches the control as
        /// is.
        /// </summary>
        public virtual int SetDuration(double dury)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetDuration", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.SetDuration(dury);
        }

        public virtual int DisplayBMP(object bitmap)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("DisplayBMP", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.DisplayBMP(bitmap);
        }

        /// <summary>
        /// Seven positional arguments map one to one onto the control's method, so swapping two of
        /// the int parameters still compiles and silently changes the call.
        /// </summary>
        public virtual int RecodeVideo(object infile, object outfile, object snapshot, object snapshotlast, int width, int height, int codec)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("RecodeVideo", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.RecodeVideo(infile, outfile, snapshot, snapshotlast, width, height, codec);
        }

        /// <summary>
        /// Region values go to the control as given; the wrapper does not compare them with the
        /// host's on-screen size.
        /// </summary>
        public virtual int CreateScreenShot(object filename, int x, int y, int width, int height)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("CreateScreenShot", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.CreateScreenShot(filename, x, y, width, height);
        }

        /// <summary>
        /// color is a single int here, not split into channels as in SetTextOutline, and no OLE
        /// color conversion is applied as it is for ActiveTextColor.
        /// </summary>
        public virtual int DrawScreenRect(int ix, int iy, int width, int height, int color, int drawflag)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("DrawScreenRect", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.DrawScreenRect(ix, iy, width, height, color, drawflag);
        }

        /// <summary>
        /// duration and whofrom are forwarded as given; the wrapper adds no timing of its own.
        /// </summary>
        public virtual int PreviewFrame(int duration, int whofrom)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("PreviewFrame", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.PreviewFrame(duration, whofrom);
        }

        public virtual int SetOutline(int flag)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetOutline", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.SetOutline(flag);
        }

        /// <summary>
        /// red, green and blue are separate ints with no clamping in the wrapper, so out-of-range
        /// values such as 300 or -1 are passed straight on.
        /// </summary>
        public virtual int SetTextOutline(int red, int green, int blue, int thickness, int style, int areafill)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetTextOutline", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.SetTextOutline(red, green, blue, thickness, style, areafill);
        }

        public virtual int GetOutlineInfo(int item)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("GetOutlineInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.GetOutlineInfo(item);
        }

        /// <summary>
        /// Mixes three ints with a double brightness; all four reach the control in this order
        /// without adjustment.
        /// </summary>
        public virtual int SetCodec(int codec, int quality, int crv, double brightness)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetCodec", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.SetCodec(codec, quality, crv, brightness);
        }

        public virtual int SetVirtualPixelMode(int vpix)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetVirtualPixelMode", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.SetVirtualPixelMode(vpix);
        }

        /// <summary>
        /// fontName is an object marshalled as a VARIANT, and the result comes from the control
        /// without any rounding by the wrapper.
        /// </summary>
        public virtual int FigurePointSizeByPixels(object fontName, int pixheight, int extra)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("FigurePointSizeByPixels", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.FigurePointSizeByPixels(fontName, pixheight, extra);
        }

        /// <summary>
        /// Returns the control's string result, unlike UnCompressFile below, which takes the same
        /// three arguments but returns an int.
        /// </summary>
        public virtual string UnCompressFileEx(object infile, object outfile, int mode)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("UnCompressFileEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.UnCompressFileEx(infile, outfile, mode);
        }

        public virtual int SetTemperature(int etemp)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetTemperature", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.SetTemperature(etemp);
        }

        public virtual int ScrollLength(int recnum, int mode)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("ScrollLength", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.ScrollLength(recnum, mode);
        }

        public virtual int SetAviFrameRate(int framerate)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetAviFrameRate", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.SetAviFrameRate(framerate);
        }

        /// <summary>
        /// state, avifile and recnum are forwarded unchanged; any ordering between this call and
        /// the AVI methods is left to the caller and the control.
        /// </summary>
        public virtual int CreateAviScroll(int state, object avifile, int recnum)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("CreateAviScroll", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.CreateAviScroll(state, avifile, recnum);
        }

        /// <summary>
        /// Eleven positional arguments: three file objects, two corner points, then red, green,
        /// blue and alpha. Every one is passed exactly as given.
        /// </summary>
        public virtual int AviOverLay(object convertedavifilename, object convertedoutavifilename, object bmpoverlayfilename, int x1, int y1, int x2, int y2, int red, int green, int blue, int alpha)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("AviOverLay", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.AviOverLay(convertedavifilename, convertedoutavifilename, bmpoverlayfilename, x1, y1, x2, y2, red, green, blue, alpha);
        }

        public virtual int TellContainerState(int state)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TellContainerState", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TellContainerState(state);
        }

        /// <summary>
        /// Takes explicit corners and a color, where CropBitMap takes only a mode; both forward to
        /// separate control methods.
        /// </summary>
        public virtual int CropBitMapEx(object inputfile, object outputfile, int x1, int y1, int x2, int y2, int red, int green, int blue, int alpha)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("CropBitMapEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.CropBitMapEx(inputfile, outputfile, x1, y1, x2, y2, red, green, blue, alpha);
        }

        public virtual int SignTest(object avioutfilename, int testnumber, int spacing, int framerate, int red, int green, int blue)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SignTest", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.SignTest(avioutfilename, testnumber, spacing, framerate, red, green, blue);
        }

        public virtual int SetSpecialChar(int flag)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetSpecialChar", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.SetSpecialChar(flag);
        }

        public virtual int GetRenderTextSize(object fontName, object textToRender, int pointSize, int x, int y)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("GetRenderTextSize", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.GetRenderTextSize(fontName, textToRender, pointSize, x, y);
        }

        /// <summary>
        /// CompressFile and UnCompressFile share the signature (infile, outfile, mode) and each
        /// simply returns the control's int result.
        /// </summary>
        public virtual int CompressFile(object infile, object outfile, int mode)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("CompressFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.CompressFile(infile, outfile, mode);
        }

        public virtual int UnCompressFile(object infile, object outfile, int mode)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("UnCompressFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.UnCompressFile(infile, outfile, mode);
        }

        /// <summary>
        /// The double comes straight from the control. While ocx is null the call throws rather
        /// than returning a value, so callers never see a placeholder duration.
        /// </summary>
        public virtual double GetMediaFileDuration(object filename)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("GetMediaFileDuration", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.GetMediaFileDuration(filename);
        }

        public virtual int CreateTransition(object tranNum, object bmp1, object bmp2, object aviout, int recnum, int whofrom)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("CreateTransition", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.CreateTransition(tranNum, bmp1, bmp2, aviout, recnum, whofrom);
        }

        /// <summary>
        /// Same guard and pass-through as GetMediaFileDuration, for the frame-rate query on the
        /// same kind of filename argument.
        /// </summary>
        public virtual double GetMediaFileFrameRate(object filename)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("GetMediaFileFrameRate", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.GetMediaFileFrameRate(filename);
        }

        public virtual int DisableInput(int flag)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("DisableInput", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.DisableInput(flag);
        }

        public virtual int SetRecordNumber(int last)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetRecordNumber", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.SetRecordNumber(last);
        }

        public virtual int EnableUndo(int undoflag)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("EnableUndo", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.EnableUndo(undoflag);
        }

        public virtual int SetTextAlpha(int alpha)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetTextAlpha", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.SetTextAlpha(alpha);
        }

        public virtual int SetTextQuality(int qual)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetTextQuality", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.SetTextQuality(qual);
        }

        /// <summary>
        /// Takes no arguments; the undo state it returns is whatever the control reports.
        /// </summary>
        public virtual int GetUndoState()
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("GetUndoState", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.GetUndoState();
        }

        /// <summary>
        /// A separate control method from EnableUndo, although both take an undoflag; the wrapper
        /// treats them independently.
        /// </summary>
        public virtual int UndoState(int undoflag)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("UndoState", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.UndoState(undoflag);
        }

        public virtual int SetTextHeightPixelSize(int pixels)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetTextHeightPixelSize", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.SetTextHeightPixelSize(pixels);
        }

        public virtual int SeparateText(int mode)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SeparateText", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.SeparateText(mode);
        }

        /// <summary>
        /// pts is marshalled as a VARIANT; its layout is not inspected by the wrapper.
        /// </summary>
        public virtual int LineString(object pts)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("LineString", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.LineString(pts);
        }

        public virtual int SetActiveColor(int red, int green, int blue, int alpha)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetActiveColor", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.SetActiveColor(red, green, blue, alpha);
        }

        public virtual int Test(object param)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("Test", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.Test(param);
        }

        public virtual int ScrollNotify(int mode)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("ScrollNotify", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.ScrollNotify(mode);
        }

        public virtual int GetTextMetric(int mode, object fontdata)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("GetTextMetric", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.GetTextMetric(mode, fontdata);
        }

        /// <summary>
        /// keynum is handed over unchanged, and the control's int result is returned without any
        /// mapping to Keys values.
        /// </summary>
        public virtual int pcsGetKeyState(int keynum)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("pcsGetKeyState", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.pcsGetKeyState(keynum);
        }

        public virtual int DecodeVideoFile(object videofile, object outfile)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("DecodeVideoFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.DecodeVideoFile(videofile, outfile);
        }

        public virtual int RecodeVideoFile(object videofile, object snap, int startindex, int endindex, int framerate)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("RecodeVideoFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.RecodeVideoFile(videofile, snap, startindex, endindex, framerate);
        }

        /// <summary>
        /// Nine arguments, with startindex and endindex followed by two corners and transparent,
        /// each forwarded in order.
        /// </summary>
        public virtual int EmbedBmp(object snap, object bmpimage, int startindex, int endindex, int x1, int y1, int x2, int y2, int transparent)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("EmbedBmp", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.EmbedBmp(snap, bmpimage, startindex, endindex, x1, y1, x2, y2, transparent);
        }

        public virtual int DisplayBuffer(int width, int height, object pts)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("DisplayBuffer", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.DisplayBuffer(width, height, pts);
        }

        /// <summary>
        /// Thirty-six positional parameters: thirty-four ints followed by the two objects
        /// textstring and fontName. Because they are matched only by position, reordering or
        /// swapping any pair of ints compiles and silently changes how the control renders.
        /// </summary>
        public virtual int RenderTextEx(int x, int y, int pntsize, int red, int green, int blue, int alpha, int redb, int greenb, int blueb, int alphab, int bold, int italic, int underline, int strikeout, int scroll, int pntwidth, int escapement, int orient, int charset, int outprec, int clipprec, int quality, int family, int r1, int r2, int row, int col, int redo, int greeno, int blueo, int thicko, int styleo, int areao, object textstring, object fontName)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("RenderTextEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.RenderTextEx(x, y, pntsize, red, green, blue, alpha, redb, greenb, blueb, alphab, bold, italic, underline, strikeout, scroll, pntwidth, escapement, orient, charset, outprec, clipprec, quality, family, r1, r2, row, col, redo, greeno, blueo, thicko, styleo, areao, textstring, fontName);
        }

        /// <summary>
        /// value is forwarded unchanged, with no link in the wrapper to any earlier RenderText or
        /// RenderTextEx call.
        /// </summary>
        public virtual int RenderTextFinish(int value)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("RenderTextFinish", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.RenderTextFinish(value);
        }

        public virtual int SetLeft(int flag)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetLeft", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.SetLeft(flag);
        }

        public virtual int SetCenter(int flag)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetCenter", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.SetCenter(flag);
        }

        public virtual int SetRight(int flag)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetRight", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.SetRight(flag);
        }

        public virtual int SetScroll(int flag)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetScroll", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.SetScroll(flag);
        }

        public virtual int SetStrikeout(int flag)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetStrikeout", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.SetStrikeout(flag);
        }

        /// <summary>
        /// The int is passed through as given; the wrapper does not translate it from Windows Forms
        /// key types.
        /// </summary>
        public virtual int SendKeyDown(int value)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SendKeyDown", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.SendKeyDown(value);
        }

        public virtual int SetWorkDirectory(object workdir)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetWorkDirectory", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.SetWorkDirectory(workdir);
        }

        public virtual int CropBitMap(object inputfile, object outputfile, int mode)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("CropBitMap", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.CropBitMap(inputfile, outputfile, mode);
        }

        public virtual int DisplayBackGroundImage(object filename, int x1, int y1, int alpha)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("DisplayBackGroundImage", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.DisplayBackGroundImage(filename, x1, y1, alpha);
        }

        public virtual int SetBackGroundColor(int red, int green, int blue, int alpha)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetBackGroundColor", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.SetBackGroundColor(red, green, blue, alpha);
        }

        public virtual int DisplayBorder(int x1, int y1, int x2, int y2, int thickness, int red, int green, int blue, int alpha)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("DisplayBorder", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.DisplayBorder(x1, y1, x2, y2, thickness, red, green, blue, alpha);
        }

        /// <summary>
        /// framerate is a double here, while SetAviFrameRate and PlayAVI take an int; each value is
        /// forwarded without conversion.
        /// </summary>
        public virtual int AviBitmap(object filename, object filenameout, int width, int height, double framerate, int recnum, int mode)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("AviBitmap", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.AviBitmap(filename, filenameout, width, height, framerate, recnum, mode);
        }

        /// <summary>
        /// Returns the control's result as an unsigned int, one of the few members whose result
        /// type is not int, double or string.
        /// </summary>
        public virtual uint PlayAVI(int recnum, int framerate)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("PlayAVI", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.PlayAVI(recnum, framerate);
        }

        /// <summary>
        /// Unsigned result from the control, returned as is; the wrapper does not open the file
        /// itself.
        /// </summary>
        public virtual uint GetFrameCount(object filename)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("GetFrameCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.GetFrameCount(filename);
        }

        public virtual int SetDataDirectory(object dataDir)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetDataDirectory", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.SetDataDirectory(dataDir);
        }

        /// <summary>
        /// mediafilename is forwarded; the wrapper keeps no record of which file was loaded for the
        /// later play, pause or seek calls.
        /// </summary>
        public virtual int LoadMediaFile(object mediafilename)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("LoadMediaFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.LoadMediaFile(mediafilename);
        }

        public virtual int PlayMediaFile(int aspectratioflag)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("PlayMediaFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.PlayMediaFile(aspectratioflag);
        }

        public virtual int StopMediaFile()
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("StopMediaFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.StopMediaFile();
        }

        public virtual int PauseMediaFile()
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("PauseMediaFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.PauseMediaFile();
        }

        /// <summary>
        /// position is forwarded as given, without any range check against the loaded media.
        /// </summary>
        public virtual int SeekMediaFile(int position)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SeekMediaFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.SeekMediaFile(position);
        }

        public virtual int StartMediaCapture(object capturefile)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("StartMediaCapture", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.StartMediaCapture(capturefile);
        }

        public virtual int StopMediaCapture()
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("StopMediaCapture", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.StopMediaCapture();
        }

        public virtual int PlaceShape(int mode, int thickness, int red, int green, int blue, int alpha)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("PlaceShape", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.PlaceShape(mode, thickness, red, green, blue, alpha);
        }

        public virtual int SetFontQuality(int quality)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetFontQuality", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.SetFontQuality(quality);
        }

        public virtual int SetFrameScale(double scale)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetFrameScale", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.SetFrameScale(scale);
        }

        public virtual int SetSound(int sound)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetSound", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.SetSound(sound);
        }

        /// <summary>
        /// Both size pairs are forwarded in the order width, height, owidth, oheight.
        /// </summary>
        public virtual int SetFrameSize(int width, int height, int owidth, int oheight)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetFrameSize", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.SetFrameSize(width, height, owidth, oheight);
        }

        public virtual int SetDirty(int reserved)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetDirty", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.SetDirty(reserved);
        }

        public virtual int BufferRefresh(int mode)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("BufferRefresh", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.BufferRefresh(mode);
        }

        public virtual int AVIScroll(int flag)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("AVIScroll", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.AVIScroll(flag);
        }

        public virtual int CreateColorBitmap(object filename)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("CreateColorBitmap", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.CreateColorBitmap(filename);
        }

        public virtual int RenderText(object fontName, object textToRender, int pointSize, int x, int y)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("RenderText", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.RenderText(fontName, textToRender, pointSize, x, y);
        }

        public virtual int SetTextColor(int red, int green, int blue, int alpha)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetTextColor", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.SetTextColor(red, green, blue, alpha);
        }

        public virtual int FillBackGround(int red, int green, int blue, int alpha)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("FillBackGround", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.FillBackGround(red, green, blue, alpha);
        }

        public virtual int CreateColorTextBitmap(object filename, int mode)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("CreateColorTextBitmap", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.CreateColorTextBitmap(filename, mode);
        }

        public virtual int StretchColorBitmap(object filename, int width, int height)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("StretchColorBitmap", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.StretchColorBitmap(filename, width, height);
        }

        public virtual int CreateBackGroundBitMap(object filename, int red, int green, int blue, int alpha)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("CreateBackGroundBitMap", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.CreateBackGroundBitMap(filename, red, green, blue, alpha);
        }

        public virtual int Diagnostic(int testnumber)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("Diagnostic", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.Diagnostic(testnumber);
        }

        /// <summary>
        /// ipAddress is marshalled as a VARIANT and port as an int; the wrapper performs no address
        /// parsing or port range check.
        /// </summary>
        public virtual int SetCodec2(object ipAddress, int port)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetCodec2", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.SetCodec2(ipAddress, port);
        }

        public virtual int SetTextFont(object textfont)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetTextFont", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.SetTextFont(textfont);
        }

        public virtual int SetFontName(object fontName)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetFontName", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.SetFontName(fontName);
        }

        /// <summary>
        /// Three ints forwarded in the order height, drop, width, which differs from the
        /// width-then-height order used by most other members here.
        /// </summary>
        public virtual int SetPointSize(int height, int drop, int width)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetPointSize", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.SetPointSize(height, drop, width);
        }

        public virtual int SetTextBackColor(int red, int green, int blue, int alpha)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetTextBackColor", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.SetTextBackColor(red, green, blue, alpha);
        }

        public virtual int SetBold(int flag)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetBold", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.SetBold(flag);
        }

        public virtual int SetItalic(int flag)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetItalic", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.SetItalic(flag);
        }

        public virtual int SetUnderline(int flag)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetUnderline", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.SetUnderline(flag);
        }

        public virtual int SendFile(object filename)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SendFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.SendFile(filename);
        }

        public virtual int SetSequence(int sequence)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetSequence", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.SetSequence(sequence);
        }

        public virtual int CreateBackGroundBitMap24(object filename, int red, int green, int blue)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("CreateBackGroundBitMap24", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.CreateBackGroundBitMap24(filename, red, green, blue);
        }

        public virtual int NotifyFrameChange(int framenum)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("NotifyFrameChange", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.NotifyFrameChange(framenum);
        }

        /// <summary>
        /// value and flags are forwarded unchanged to the control's method.
        /// </summary>
        public virtual int SendChar(int value, int flags)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SendChar", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.SendChar(value, flags);
        }

        public virtual int GetFrameData(object filename)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("GetFrameData", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.GetFrameData(filename);
        }

        /// <summary>
        /// AxHost calls this override when it wants control events delivered. The multicaster is
        /// built first, then connected; if the ConnectionPointCookie constructor throws, the
        /// multicaster exists but is not connected and cookie stays null. The empty catch drops the
        /// exception, so the control keeps working without events instead of failing to load.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                eventMulticaster = new AxbelderioEventMulticaster(this);
                // Connects the multicaster to the _DbelderioEvents connection point of ocx. If ocx
                // is still null at this point, the call cannot connect and the catch below absorbs
                // the failure.
                cookie = new ConnectionPointCookie(ocx, eventMulticaster, typeof(_DbelderioEvents));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// AxHost calls this override to stop event delivery. When CreateSink failed and cookie is
        /// null, the Disconnect call throws, the catch drops the exception, and detaching does
        /// nothing.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                // Releases the connection made in CreateSink. The field is not cleared afterwards,
                // so the cookie object is still referenced.
                cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }

        protected override void AttachInterfaces()
        {
            try
            {
                // AxHost calls this once the control instance exists. If GetOcx throws, or its
                // result does not cast to _Dbelderio, the exception is dropped and ocx stays null.
                // Every property and method below then throws InvalidActiveXStateException instead
                // of reaching the control.
                ocx = (_Dbelderio)GetOcx();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Internal so that code in the same assembly, such as the multicaster built with this
        /// host, can forward a control event. The null test skips the call when nobody subscribed.
        /// sender and e go to the handlers unchanged, and the handlers run on whichever thread
        /// called this method.
        /// </summary>
        internal void RaiseOnSockNotify(object sender, _DbelderioEvents_SockNotifyEvent e)
        {
            if (sockNotifyHandler != null)
            {
                sockNotifyHandler(sender, e);
            }
        }
        /// <summary>
        /// Same pattern as RaiseOnSockNotify: invokes flushStarHandler only when at least one
        /// handler is attached.
        /// </summary>
        internal void RaiseOnFlushStar(object sender, _DbelderioEvents_FlushStarEvent e)
        {
            if (flushStarHandler != null)
            {
                flushStarHandler(sender, e);
            }
        }
        /// <summary>
        /// Passes sender and e unchanged to every handler added through ProgressNotify, in the
        /// order they were added.
        /// </summary>
        internal void RaiseOnProgressNotify(object sender, _DbelderioEvents_ProgressNotifyEvent e)
        {
            if (progressNotifyHandler != null)
            {
                progressNotifyHandler(sender, e);
            }
        }
        /// <summary>
        /// Delivers the event to pcsSendMessage subscribers; with no subscribers the field is null
        /// and the method returns without doing anything.
        /// </summary>
        internal void RaiseOnpcsSendMessage(object sender, _DbelderioEvents_pcsSendMessageEvent e)
        {
            if (pcsSendMessageHandler != null)
            {
                pcsSendMessageHandler(sender, e);
            }
        }
    }
}
