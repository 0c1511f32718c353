/*
 * Declares a COM-imported ActiveX control class. Every member is extern, so there is no managed
 * code or field behind it. Constructing belderioClass makes the runtime create the COM object
 * registered under the class GUID, and each call is forwarded to that native object through the
 * interop layer. Strings, file names and buffers cross as VARIANTs, while numbers cross as plain
 * ints or doubles. Any effect one call has on a later one lives in the native object. Events
 * raised by the object reach managed handlers through the source interface named on the class.
 */
namespace evvaRex
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport with the Guid makes `new belderioClass()` create the native object by that CLSID.
    /// ClassInterface None means no class interface is generated, so callers reach the members
    /// through the implemented interfaces. ComSourceInterfaces takes a null-separated list of fully
    /// qualified names, ended by a double null, and names the event interface the runtime hooks up.
    /// The TypeLibType flags mark the type as creatable and as a control.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    [Guid("1E731856-4FB7-49D1-8D06-4C6B14F68F18")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("evvaRex._DbelderioEvents\0\0")]
    [ComImport()]
    public class belderioClass : _Dbelderio, belderio, _DbelderioEvents_Event
    {
        
        /// <summary>
        /// Every method below follows the same pattern. DispId fixes the dispatch identifier that
        /// late-bound callers bind to, so renumbering one breaks those callers. InternalCall routes
        /// the call to the COM object. PreserveSig stops the marshaler from turning an HRESULT into
        /// an exception, so the declared return value comes back as is. MarshalAs Struct sends an
        /// object as a VARIANT: a string such as "a.bmp" arrives as a BSTR variant, a boxed int as
        /// a four-byte integer variant, and null as an empty variant.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int CreateColorBitmap([MarshalAs(UnmanagedType.Struct)] object Filename);
        
        /// <summary>
        /// Font and text are VARIANTs, so the compiler accepts any value for them; passing the
        /// number 12 as FontName compiles and arrives as an integer variant. The three ints follow
        /// in the order PointSize, X, Y.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int RenderText(
                    [MarshalAs(UnmanagedType.Struct)] object FontName, 
                    [MarshalAs(UnmanagedType.Struct)] object TextToRender, 
                    int PointSize, 
                    int X, 
                    int Y);
        
        /// <summary>
        /// Each channel is a separate int, and nothing on the managed side checks the range, so a
        /// value such as 300 or -1 reaches the native object unchanged.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SetTextColor(int Red, int Green, int Blue, int Alpha);
        
        /// <summary>
        /// Uses the same four-int Red, Green, Blue, Alpha order as SetTextColor, SetTextBackColor,
        /// SetBackGroundColor and SetActiveColor.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int FillBackGround(int Red, int Green, int Blue, int Alpha);
        
        /// <summary>
        /// The dispatch ids jump from 4 to 10 here because 5 through 9 belong to the properties
        /// declared further down. Ids must stay unique across methods and properties alike.
        /// </summary>
        [DispId(10)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int CreateColorTextBitmap(
                    [MarshalAs(UnmanagedType.Struct)] object Filename, 
                    int mode);
        
        /// <summary>
        /// Width comes before Height here, unlike SetPointSize, which takes Height first.
        /// </summary>
        [DispId(11)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int StretchColorBitmap(
                    [MarshalAs(UnmanagedType.Struct)] object Filename, 
                    int Width, 
                    int Height);
        
        /// <summary>
        /// Takes the same arguments as CreateBackGroundBitMap24 plus a trailing Alpha. The two have
        /// separate ids (12 and 24), so neither one calls the other on the managed side.
        /// </summary>
        [DispId(12)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int CreateBackGroundBitMap(
                    [MarshalAs(UnmanagedType.Struct)] object Filename, 
                    int Red, 
                    int Green, 
                    int Blue, 
                    int Alpha);
        
        [DispId(13)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int Diagnostic(int testnumber);
        
        /// <summary>
        /// IDispatch binds members by name without overloading, so this two-argument member (a
        /// VARIANT and a port int) has its own name and id instead of overloading SetCodec, which
        /// takes four numbers.
        /// </summary>
        [DispId(14)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SetCodec2(
                    [MarshalAs(UnmanagedType.Struct)] object IpAddress, 
                    int port);
        
        /// <summary>
        /// SetTextFont and SetFontName both take a single VARIANT but are separate members with ids
        /// 15 and 16.
        /// </summary>
        [DispId(15)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SetTextFont(
                    [MarshalAs(UnmanagedType.Struct)] object textfont);
        
        [DispId(16)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SetFontName([MarshalAs(UnmanagedType.Struct)] object FontName);
        
        /// <summary>
        /// The argument order is Height, drop, Width. Width comes last, so a call written by
        /// analogy with StretchColorBitmap would send the values to the wrong parameters without
        /// any compile error.
        /// </summary>
        [DispId(17)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SetPointSize(int Height, int drop, int Width);
        
        [DispId(18)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SetTextBackColor(int Red, int Green, int Blue, int Alpha);
        
        /// <summary>
        /// The flag is an int, not a bool. Whatever value the caller passes goes through unchanged,
        /// because the managed side does not map anything onto 0 or 1. The same holds for
        /// SetItalic, SetUnderline and the other one-flag setters.
        /// </summary>
        [DispId(19)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SetBold(int flag);
        
        [DispId(20)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SetItalic(int flag);
        
        [DispId(21)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SetUnderline(int flag);
        
        /// <summary>
        /// The file name travels as a VARIANT, so callers usually pass a string, which becomes a
        /// BSTR.
        /// </summary>
        [DispId(22)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SendFile([MarshalAs(UnmanagedType.Struct)] object Filename);
        
        [DispId(23)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SetSequence(int sequence);
        
        /// <summary>
        /// Takes the same arguments as CreateBackGroundBitMap without the Alpha parameter.
        /// </summary>
        [DispId(24)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int CreateBackGroundBitMap24(
                    [MarshalAs(UnmanagedType.Struct)] object Filename, 
                    int Red, 
                    int Green, 
                    int Blue);
        
        [DispId(25)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int NotifyFrameChange(int framenum);
        
        /// <summary>
        /// Takes a value and a flags int, whereas SendKeyDown below takes only a value.
        /// </summary>
        [DispId(26)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SendChar(int value, int flags);
        
        /// <summary>
        /// The VARIANT is passed by value, so anything the native side writes into it is not copied
        /// back. GetFrameDataEx takes its VARIANT by ref.
        /// </summary>
        [DispId(27)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetFrameData([MarshalAs(UnmanagedType.Struct)] object Filename);
        
        /// <summary>
        /// Takes 36 parameters: 34 ints followed by two VARIANTs. The text and font come last here,
        /// while RenderText puts them first. The ints repeat, under similar names, values that
        /// separate setters take one at a time: fill and back colours, the bold, italic, underline,
        /// strikeout and scroll flags, and the six outline ints that SetTextOutline takes. Binding
        /// is purely by position, so swapping Red with Redb, or any two neighbouring ints, still
        /// compiles.
        /// </summary>
        [DispId(28)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int RenderTextEx(
                    int X, 
                    int Y, 
                    int Pntsize, 
                    int Red, 
                    int Green, 
                    int Blue, 
                    int Alpha, 
                    int Redb, 
                    int Greenb, 
                    int Blueb, 
                    int Alphab, 
                    int Bold, 
                    int Italic, 
                    int Underline, 
                    int Strikeout, 
                    int Scroll, 
                    int pntwidth, 
                    int escapement, 
                    int orient, 
                    int charset, 
                    int outprec, 
                    int clipprec, 
                    int quality, 
                    int family, 
                    int R1, 
                    int R2, 
                    int row, 
                    int col, 
                    int redo, 
                    int greeno, 
                    int blueo, 
                    int thicko, 
                    int styleo, 
                    int areao, 
                    [MarshalAs(UnmanagedType.Struct)] object textstring, 
                    [MarshalAs(UnmanagedType.Struct)] object FontName);
        
        /// <summary>
        /// Takes a single int, and the managed side attaches no meaning to it.
        /// </summary>
        [DispId(29)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int RenderTextFinish(int value);
        
        /// <summary>
        /// SetLeft, SetCenter and SetRight are three independent members, each with its own flag.
        /// Nothing here stops a caller from setting more than one.
        /// </summary>
        [DispId(30)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SetLeft(int flag);
        
        [DispId(31)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SetCenter(int flag);
        
        [DispId(32)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SetRight(int flag);
        
        [DispId(33)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SetScroll(int flag);
        
        [DispId(34)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SetStrikeout(int flag);
        
        /// <summary>
        /// Takes a single int, unlike SendChar, which also takes a flags int.
        /// </summary>
        [DispId(35)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SendKeyDown(int value);
        
        /// <summary>
        /// SetWorkDirectory, SetDataDirectory and SetLocalDirectory each take one VARIANT path
        /// under separate ids 36, 44 and 95.
        /// </summary>
        [DispId(36)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SetWorkDirectory([MarshalAs(UnmanagedType.Struct)] object workdir);
        
        /// <summary>
        /// The input and output names are separate VARIANTs, followed by a mode int. CropBitMapEx
        /// adds a box and a colour to the same first two arguments.
        /// </summary>
        [DispId(37)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int CropBitMap(
                    [MarshalAs(UnmanagedType.Struct)] object inputfile, 
                    [MarshalAs(UnmanagedType.Struct)] object outputfile, 
                    int mode);
        
        /// <summary>
        /// Takes a VARIANT name, a position and an Alpha int, but no width or height.
        /// </summary>
        [DispId(38)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DisplayBackGroundImage(
                    [MarshalAs(UnmanagedType.Struct)] object Filename, 
                    int x1, 
                    int y1, 
                    int Alpha);
        
        [DispId(39)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SetBackGroundColor(int Red, int Green, int Blue, int Alpha);
        
        /// <summary>
        /// The box is given as two coordinate pairs. CreateScreenShot and GetDataEx instead take X,
        /// Y, Width and Height. For a 100 by 50 area starting at (10,10), the Width/Height form
        /// passes 100 and 50, which must not be sent to x2 and y2 here.
        /// </summary>
        [DispId(40)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DisplayBorder(
                    int x1, 
                    int y1, 
                    int x2, 
                    int y2, 
                    int thickness, 
                    int Red, 
                    int Green, 
                    int Blue, 
                    int Alpha);
        
        /// <summary>
        /// framerate is a double here. PlayAVI and SetAviFrameRate take an int, where a C# cast of
        /// 29.97 truncates to 29.
        /// </summary>
        [DispId(41)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int AviBitmap(
                    [MarshalAs(UnmanagedType.Struct)] object Filename, 
                    [MarshalAs(UnmanagedType.Struct)] object filenameout, 
                    int Width, 
                    int Height, 
                    double framerate, 
                    int recnum, 
                    int mode);
        
        /// <summary>
        /// Returns a uint, not the int most members return.
        /// </summary>
        [DispId(42)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern uint PlayAVI(int recnum, int framerate);
        
        /// <summary>
        /// The count comes back as a uint. Assigning it to an int needs a cast, and an unchecked
        /// cast turns anything above 2147483647 into a negative number.
        /// </summary>
        [DispId(43)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern uint GetFrameCount(
                    [MarshalAs(UnmanagedType.Struct)] object Filename);
        
        [DispId(44)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SetDataDirectory(
                    [MarshalAs(UnmanagedType.Struct)] object DataDir);
        
        /// <summary>
        /// PlayMediaFile, StopMediaFile, PauseMediaFile and SeekMediaFile take no file name, so the
        /// media they act on has to be held by the native object from an earlier call.
        /// </summary>
        [DispId(45)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int LoadMediaFile(
                    [MarshalAs(UnmanagedType.Struct)] object mediafilename);
        
        [DispId(46)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int PlayMediaFile(int aspectratioflag);
        
        [DispId(47)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int StopMediaFile();
        
        [DispId(48)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int PauseMediaFile();
        
        /// <summary>
        /// position is an int, while GetMediaFileDuration returns a double. The managed side does
        /// no conversion between the two.
        /// </summary>
        [DispId(49)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SeekMediaFile(int position);
        
        /// <summary>
        /// StopMediaCapture takes no arguments, so any capture in progress is tracked by the native
        /// object between the two calls.
        /// </summary>
        [DispId(50)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int StartMediaCapture(
                    [MarshalAs(UnmanagedType.Struct)] object capturefile);
        
        [DispId(51)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int StopMediaCapture();
        
        /// <summary>
        /// Takes no position or size, only a mode, a thickness and four colour channels.
        /// </summary>
        [DispId(52)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int PlaceShape(
                    int mode, 
                    int thickness, 
                    int Red, 
                    int Green, 
                    int Blue, 
                    int Alpha);
        
        [DispId(53)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SetFontQuality(int quality);
        
        /// <summary>
        /// One of the few members that take a double; SetDuration and SetCodec are others.
        /// </summary>
        [DispId(54)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SetFrameScale(double scale);
        
        [DispId(55)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SetSound(int sound);
        
        /// <summary>
        /// Takes four ints in the order Width, Height, owidth, oheight.
        /// </summary>
        [DispId(56)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SetFrameSize(int Width, int Height, int owidth, int oheight);
        
        /// <summary>
        /// Takes a single int named reserved.
        /// </summary>
        [DispId(57)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SetDirty(int reserved);
        
        [DispId(58)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int BufferRefresh(int mode);
        
        [DispId(59)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int AVIScroll(int flag);
        
        [DispId(60)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SetAviFrameRate(int framerate);
        
        /// <summary>
        /// state comes first and recnum last, around the VARIANT file name.
        /// </summary>
        [DispId(61)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int CreateAviScroll(
                    int state, 
                    [MarshalAs(UnmanagedType.Struct)] object avifile, 
                    int recnum);
        
        /// <summary>
        /// The three file names lead as VARIANTs, followed by a box as two coordinate pairs and
        /// four colour channels, in the same layout as CropBitMapEx.
        /// </summary>
        [DispId(62)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int AviOverLay(
                    [MarshalAs(UnmanagedType.Struct)] object convertedavifilename, 
                    [MarshalAs(UnmanagedType.Struct)] object convertedoutavifilename, 
                    [MarshalAs(UnmanagedType.Struct)] object bmpoverlayfilename, 
                    int x1, 
                    int y1, 
                    int x2, 
                    int y2, 
                    int Red, 
                    int Green, 
                    int Blue, 
                    int Alpha);
        
        /// <summary>
        /// Takes a single int and returns an int, like most of the one-argument members.
        /// </summary>
        [DispId(63)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int TellContainerState(int state);
        
        [DispId(64)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int CropBitMapEx(
                    [MarshalAs(UnmanagedType.Struct)] object inputfile, 
                    [MarshalAs(UnmanagedType.Struct)] object outputfile, 
                    int x1, 
                    int y1, 
                    int x2, 
                    int y2, 
                    int Red, 
                    int Green, 
                    int Blue, 
                    int Alpha);
        
        /// <summary>
        /// The output name is a VARIANT, and the remaining six values are ints. There is no Alpha
        /// channel in this list.
        /// </summary>
        [DispId(65)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SignTest(
                    [MarshalAs(UnmanagedType.Struct)] object avioutfilename, 
                    int testnumber, 
                    int spacing, 
                    int framerate, 
                    int Red, 
                    int Green, 
                    int Blue);
        
        [DispId(66)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SetSpecialChar(int flag);
        
        /// <summary>
        /// Has exactly the same parameter list as RenderText but a different id, 67, so the two
        /// cannot be told apart by signature and must be chosen by name.
        /// </summary>
        [DispId(67)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetRenderTextSize(
                    [MarshalAs(UnmanagedType.Struct)] object FontName, 
                    [MarshalAs(UnmanagedType.Struct)] object TextToRender, 
                    int PointSize, 
                    int X, 
                    int Y);
        
        /// <summary>
        /// CompressFile and UnCompressFile share the infile, outfile, mode shape. UnCompressFileEx
        /// uses it too but returns a string.
        /// </summary>
        [DispId(68)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int CompressFile(
                    [MarshalAs(UnmanagedType.Struct)] object infile, 
                    [MarshalAs(UnmanagedType.Struct)] object outfile, 
                    int mode);
        
        [DispId(69)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int UnCompressFile(
                    [MarshalAs(UnmanagedType.Struct)] object infile, 
                    [MarshalAs(UnmanagedType.Struct)] object outfile, 
                    int mode);
        
        /// <summary>
        /// Returns a double. Because of PreserveSig, that value is passed straight back without any
        /// HRESULT check by the marshaler.
        /// </summary>
        [DispId(70)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern double GetMediaFileDuration(
                    [MarshalAs(UnmanagedType.Struct)] object Filename);
        
        /// <summary>
        /// TranNum is a VARIANT, not an int, so a number passed here arrives as a boxed integer
        /// variant. whofrom also appears on PreviewFrame.
        /// </summary>
        [DispId(71)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int CreateTransition(
                    [MarshalAs(UnmanagedType.Struct)] object TranNum, 
                    [MarshalAs(UnmanagedType.Struct)] object bmp1, 
                    [MarshalAs(UnmanagedType.Struct)] object bmp2, 
                    [MarshalAs(UnmanagedType.Struct)] object aviout, 
                    int recnum, 
                    int whofrom);
        
        [DispId(72)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern double GetMediaFileFrameRate(
                    [MarshalAs(UnmanagedType.Struct)] object Filename);
        
        [DispId(73)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DisableInput(int flag);
        
        /// <summary>
        /// Takes one int named last.
        /// </summary>
        [DispId(74)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SetRecordNumber(int last);
        
        /// <summary>
        /// EnableUndo, GetUndoState and UndoState are separate members; only GetUndoState takes no
        /// argument.
        /// </summary>
        [DispId(75)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int EnableUndo(int undoflag);
        
        [DispId(76)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SetTextAlpha(int Alpha);
        
        [DispId(77)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SetTextQuality(int qual);
        
        [DispId(78)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetUndoState();
        
        [DispId(79)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int UndoState(int undoflag);
        
        [DispId(80)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SetTextHeightPixelSize(int pixels);
        
        [DispId(81)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SeparateText(int mode);
        
        /// <summary>
        /// pts is a VARIANT, and a managed int[] boxed into it is marshaled as a SAFEARRAY of
        /// four-byte ints inside the VARIANT.
        /// </summary>
        [DispId(82)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int LineString([MarshalAs(UnmanagedType.Struct)] object pts);
        
        [DispId(83)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SetActiveColor(int Red, int Green, int Blue, int Alpha);
        
        [DispId(84)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int Test([MarshalAs(UnmanagedType.Struct)] object param);
        
        [DispId(85)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int ScrollNotify(int mode);
        
        /// <summary>
        /// fontdata is passed by value, not by ref as in GetData, so changes the native side makes
        /// to the VARIANT are not copied back. Only the int return reaches the caller.
        /// </summary>
        [DispId(86)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetTextMetric(
                    int mode, 
                    [MarshalAs(UnmanagedType.Struct)] object fontdata);
        
        /// <summary>
        /// Takes a single key number and returns an int.
        /// </summary>
        [DispId(87)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int pcsGetKeyState(int keynum);
        
        /// <summary>
        /// Both names are VARIANTs, so callers normally pass strings.
        /// </summary>
        [DispId(88)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DecodeVideoFile(
                    [MarshalAs(UnmanagedType.Struct)] object videofile, 
                    [MarshalAs(UnmanagedType.Struct)] object outfile);
        
        /// <summary>
        /// startindex and endindex are plain ints, and nothing on the managed side checks that
        /// start is not past end.
        /// </summary>
        [DispId(89)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int RecodeVideoFile(
                    [MarshalAs(UnmanagedType.Struct)] object videofile, 
                    [MarshalAs(UnmanagedType.Struct)] object snap, 
                    int startindex, 
                    int endindex, 
                    int framerate);
        
        /// <summary>
        /// Combines an index range with a box and a transparent int. The snap argument is a
        /// VARIANT, just as it is in RecodeVideoFile.
        /// </summary>
        [DispId(90)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int EmbedBmp(
                    [MarshalAs(UnmanagedType.Struct)] object snap, 
                    [MarshalAs(UnmanagedType.Struct)] object bmpimage, 
                    int startindex, 
                    int endindex, 
                    int x1, 
                    int y1, 
                    int x2, 
                    int y2, 
                    int transparent);
        
        /// <summary>
        /// pts carries the data as a VARIANT. DisplayBufferEx adds a bytes count after it.
        /// </summary>
        [DispId(91)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DisplayBuffer(
                    int Width, 
                    int Height, 
                    [MarshalAs(UnmanagedType.Struct)] object pts);
        
        /// <summary>
        /// data is a ref VARIANT, so it goes in and comes back out, and the native side may replace
        /// it. A boxed byte[] goes in as a SAFEARRAY of bytes. Read data after the call instead of
        /// relying on the array first passed in. size is a separate int, and nothing here ties it
        /// to the length of data.
        /// </summary>
        [DispId(92)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetData(
                    int size, 
                    [MarshalAs(UnmanagedType.Struct)] ref object data);
        
        /// <summary>
        /// Adds X, Y, Width and Height after the ref VARIANT. Otherwise it follows the same in/out
        /// rule as GetData.
        /// </summary>
        [DispId(93)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetDataEx(
                    int dsize, 
                    [MarshalAs(UnmanagedType.Struct)] ref object dadata, 
                    int X, 
                    int Y, 
                    int Width, 
                    int Height);
        
        /// <summary>
        /// The ref form of frame data: the VARIANT can come back changed, unlike the by-value
        /// GetFrameData.
        /// </summary>
        [DispId(94)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetFrameDataEx(
                    int dasize, 
                    [MarshalAs(UnmanagedType.Struct)] ref object thedata);
        
        [DispId(95)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SetLocalDirectory([MarshalAs(UnmanagedType.Struct)] object NetDir);
        
        /// <summary>
        /// Takes the same arguments as DisplayBuffer plus a trailing bytes int, which the managed
        /// side does not compare with the length of pts.
        /// </summary>
        [DispId(96)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DisplayBufferEx(
                    int Width, 
                    int Height, 
                    [MarshalAs(UnmanagedType.Struct)] object pts, 
                    int bytes);
        
        /// <summary>
        /// Takes a double, so fractional values pass through without truncation.
        /// </summary>
        [DispId(97)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SetDuration(double dury);
        
        [DispId(98)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DisplayBMP([MarshalAs(UnmanagedType.Struct)] object bitmap);
        
        /// <summary>
        /// Four VARIANTs (infile, outfile, Snapshot, Snapshotlast) are followed by Width, Height
        /// and a codec int.
        /// </summary>
        [DispId(99)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int RecodeVideo(
                    [MarshalAs(UnmanagedType.Struct)] object infile, 
                    [MarshalAs(UnmanagedType.Struct)] object outfile, 
                    [MarshalAs(UnmanagedType.Struct)] object Snapshot, 
                    [MarshalAs(UnmanagedType.Struct)] object Snapshotlast, 
                    int Width, 
                    int Height, 
                    int codec);
        
        /// <summary>
        /// The area is given as X, Y, Width and Height, not as two coordinate pairs.
        /// </summary>
        [DispId(100)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int CreateScreenShot(
                    [MarshalAs(UnmanagedType.Struct)] object Filename, 
                    int X, 
                    int Y, 
                    int Width, 
                    int Height);
        
        /// <summary>
        /// colour is a single int here, unlike the split Red, Green, Blue, Alpha channels that most
        /// colour members take.
        /// </summary>
        [DispId(101)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DrawScreenRect(
                    int ix, 
                    int iy, 
                    int Width, 
                    int Height, 
                    int color, 
                    int drawflag);
        
        /// <summary>
        /// Takes two ints, duration and whofrom.
        /// </summary>
        [DispId(102)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int PreviewFrame(int duration, int whofrom);
        
        [DispId(103)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SetOutline(int flag);
        
        /// <summary>
        /// Takes the same six values, in the same order, as the redo through areao ints of
        /// RenderTextEx. There is no Alpha parameter.
        /// </summary>
        [DispId(104)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SetTextOutline(
                    int Red, 
                    int Green, 
                    int Blue, 
                    int thickness, 
                    int Style, 
                    int Areafill);
        
        [DispId(105)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetOutlineInfo(int item);
        
        /// <summary>
        /// Mixes three ints with a trailing double brightness. This is a separate member from
        /// SetCodec2.
        /// </summary>
        [DispId(106)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SetCodec(int codec, int quality, int crv, double brightness);
        
        [DispId(107)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SetVirtualPixelMode(int vpix);
        
        [DispId(108)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int FigurePointSizeByPixels(
                    [MarshalAs(UnmanagedType.Struct)] object FontName, 
                    int Pixheight, 
                    int extra);
        
        /// <summary>
        /// The only member returning a string. The BSTR it returns is converted to a managed string
        /// by the marshaler, which also frees the native copy.
        /// </summary>
        [DispId(109)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string UnCompressFileEx(
                    [MarshalAs(UnmanagedType.Struct)] object infile, 
                    [MarshalAs(UnmanagedType.Struct)] object outfile, 
                    int mode);
        
        [DispId(110)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SetTemperature(int etemp);
        
        /// <summary>
        /// Takes recnum and mode as two ints.
        /// </summary>
        [DispId(111)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int ScrollLength(int recnum, int mode);
        
        /// <summary>
        /// The properties carry ids 5 through 9. Their accessors are InternalCall without
        /// PreserveSig, so the usual interop rule applies to them: a failing HRESULT is thrown as
        /// an exception rather than returned. ActiveTextColor is a single uint, whereas the colour
        /// methods take separate channels.
        /// </summary>
        [DispId(5)]
        public virtual extern uint ActiveTextColor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// textX, textY, textWidth and textHeight are read/write ints held by the native object; no
        /// field behind them exists here.
        /// </summary>
        [DispId(6)]
        public virtual extern int textX
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(7)]
        public virtual extern int textY
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(8)]
        public virtual extern int textWidth
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(9)]
        public virtual extern int textHeight
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// The control's events, reached through its connection point by the runtime.
        /// </summary>
        public virtual extern event _DbelderioEvents_SockNotifyEventHandler SockNotify;
        
        /// <summary>
        /// Adding or removing a handler here goes through the runtime's event plumbing for the
        /// source interface. The delegate types define each event's arguments.
        /// </summary>
        public virtual extern event _DbelderioEvents_FlushStarEventHandler FlushStar;
        
        public virtual extern event _DbelderioEvents_ProgressNotifyEventHandler ProgressNotify;
        
        /// <summary>
        /// Declared like the other events; its handler type comes from the same event interface.
        /// </summary>
        public virtual extern event _DbelderioEvents_pcsSendMessageEventHandler pcsSendMessage;
    }
}
