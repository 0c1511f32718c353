/*
 * Declares a late-bound COM dispatch interface for calling an external component. No member here
 * has a managed body: the runtime forwards each call to the COM object through IDispatch, picking
 * the member by its DispId and packing the arguments into VARIANTs. Most parameters fall into two
 * groups: file or font names passed as object-typed VARIANTs, and integer color components,
 * coordinates and flags. Results come back as the int, uint, double or string the component
 * returns, and the component alone defines what those values mean.
 */
namespace evvaRex
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The interface is dispatch-only. Casting a COM object to it makes the runtime query for the
    /// Guid below, so that value has to match what the component exposes; otherwise the cast fails
    /// with InvalidCastException. Calls then go through IDispatch::Invoke by DispId, so the order
    /// of declarations here does not matter, unlike a vtable interface. That is why the properties
    /// at DispIds 5 to 9 can sit at the end.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("C32F1661-A070-4610-B100-227BA267999A")]
    [ComImport()]
    public interface _Dbelderio
    {
        
        /// <summary>
        /// Every member carries an explicit DispId, so the runtime invokes by number and does not
        /// look names up. Renaming a C# member is harmless, but changing a number sends the call,
        /// with the same arguments, to a different component member. Because Filename is a VARIANT,
        /// a string arrives as VT_BSTR and null arrives as VT_EMPTY; nothing on this side checks
        /// either.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        int CreateColorBitmap([MarshalAs(UnmanagedType.Struct)] object Filename);
        
        /// <summary>
        /// Invoke passes arguments by position. Swapping PointSize with X or Y here still compiles,
        /// and the component simply receives the values in the wrong slots.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        int RenderText([MarshalAs(UnmanagedType.Struct)] object FontName, [MarshalAs(UnmanagedType.Struct)] object TextToRender, int PointSize, int X, int Y);
        
        /// <summary>
        /// The four color components are plain 32-bit ints, and no range is enforced on this side.
        /// Any clamping or rejection of values outside a byte range is left to the component.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        int SetTextColor(int Red, int Green, int Blue, int Alpha);
        
        /// <summary>
        /// The color is taken in the same Red, Green, Blue, Alpha order as SetTextColor, so one
        /// color tuple can be passed to either member without reordering.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(4)]
        int FillBackGround(int Red, int Green, int Blue, int Alpha);
        
        /// <summary>
        /// DispIds jump from 4 to 10 here because 5 to 9 belong to the properties declared at the
        /// end of the interface. Giving any of those numbers to a new method would collide with a
        /// property.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(10)]
        int CreateColorTextBitmap([MarshalAs(UnmanagedType.Struct)] object Filename, int mode);
        
        /// <summary>
        /// Width and Height are passed by value as VT_I4. As with every member, the int result is
        /// whatever the component returns, and whether it is a status or a count is not defined
        /// here.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(11)]
        int StretchColorBitmap([MarshalAs(UnmanagedType.Struct)] object Filename, int Width, int Height);
        
        /// <summary>
        /// This member takes four color components, while CreateBackGroundBitMap24 at DispId 24
        /// takes three. They are separate dispatch members reached by different DispIds, not one
        /// call with an optional argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(12)]
        int CreateBackGroundBitMap([MarshalAs(UnmanagedType.Struct)] object Filename, int Red, int Green, int Blue, int Alpha);
        
        /// <summary>
        /// testnumber goes to the component unchanged; which values it accepts is decided there.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(13)]
        int Diagnostic(int testnumber);
        
        /// <summary>
        /// The address is a VARIANT, so a string yields VT_BSTR, while a boxed int would yield
        /// VT_I4. No conversion to text happens on this side.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(14)]
        int SetCodec2([MarshalAs(UnmanagedType.Struct)] object IpAddress, int port);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(15)]
        int SetTextFont([MarshalAs(UnmanagedType.Struct)] object textfont);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(16)]
        int SetFontName([MarshalAs(UnmanagedType.Struct)] object FontName);
        
        /// <summary>
        /// The parameter order is Height, drop, Width, with Width last. This differs from the
        /// Width, Height order used by StretchColorBitmap and SetFrameSize, so values cannot be
        /// copied across unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(17)]
        int SetPointSize(int Height, int drop, int Width);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(18)]
        int SetTextBackColor(int Red, int Green, int Blue, int Alpha);
        
        /// <summary>
        /// This and the other single-flag setters (SetItalic, SetUnderline, SetStrikeout, SetLeft,
        /// SetCenter, SetRight, SetScroll, SetOutline) take a plain int. Nothing here restricts it
        /// to 0 or 1, so the component decides what other values do.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(19)]
        int SetBold(int flag);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(20)]
        int SetItalic(int flag);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(21)]
        int SetUnderline(int flag);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(22)]
        int SendFile([MarshalAs(UnmanagedType.Struct)] object Filename);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(23)]
        int SetSequence(int sequence);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(24)]
        int CreateBackGroundBitMap24([MarshalAs(UnmanagedType.Struct)] object Filename, int Red, int Green, int Blue);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(25)]
        int NotifyFrameChange(int framenum);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(26)]
        int SendChar(int value, int flags);
        
        /// <summary>
        /// Filename is passed by value, so any replacement of the VARIANT by the component is not
        /// seen by the caller. GetFrameDataEx at DispId 94 uses a by-reference VARIANT for that
        /// purpose.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(27)]
        int GetFrameData([MarshalAs(UnmanagedType.Struct)] object Filename);
        
        /// <summary>
        /// Takes 36 positional arguments: 34 ints followed by textstring and FontName as VARIANTs.
        /// Because dispatch binds by position, adding, removing or reordering any of them shifts
        /// every later value into the wrong slot without a compile error. Callers must match this
        /// exact order. For example, Red to Alpha are the fourth to seventh arguments and Redb to
        /// Alphab the eighth to eleventh.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(28)]
        int RenderTextEx(int X, int Y, int Pntsize, int Red, int Green, int Blue, int Alpha, int Redb, int Greenb, int Blueb, int Alphab, int Bold, int Italic, int Underline, int Strikeout, int Scroll, int pntwidth, int escapement, int orient, int charset, int outprec, int clipprec, int quality, int family, int R1, int R2, int row, int col, int redo, int greeno, int blueo, int thicko, int styleo, int areao, [MarshalAs(UnmanagedType.Struct)] object textstring, [MarshalAs(UnmanagedType.Struct)] object FontName);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(29)]
        int RenderTextFinish(int value);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(30)]
        int SetLeft(int flag);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(31)]
        int SetCenter(int flag);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(32)]
        int SetRight(int flag);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(33)]
        int SetScroll(int flag);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(34)]
        int SetStrikeout(int flag);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(35)]
        int SendKeyDown(int value);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(36)]
        int SetWorkDirectory([MarshalAs(UnmanagedType.Struct)] object workdir);
        
        /// <summary>
        /// The input and output names are two separate VARIANTs, as in CropBitMapEx at DispId 64.
        /// Passing the same string for both is not prevented here.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(37)]
        int CropBitMap([MarshalAs(UnmanagedType.Struct)] object inputfile, [MarshalAs(UnmanagedType.Struct)] object outputfile, int mode);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(38)]
        int DisplayBackGroundImage([MarshalAs(UnmanagedType.Struct)] object Filename, int x1, int y1, int Alpha);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(39)]
        int SetBackGroundColor(int Red, int Green, int Blue, int Alpha);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(40)]
        int DisplayBorder(int x1, int y1, int x2, int y2, int thickness, int Red, int Green, int Blue, int Alpha);
        
        /// <summary>
        /// framerate is a double and travels as VT_R8, so a fractional rate such as 29.97 reaches
        /// the component intact. By contrast, PlayAVI, SetAviFrameRate and SignTest take their
        /// framerate as an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(41)]
        int AviBitmap([MarshalAs(UnmanagedType.Struct)] object Filename, [MarshalAs(UnmanagedType.Struct)] object filenameout, int Width, int Height, double framerate, int recnum, int mode);
        
        /// <summary>
        /// PlayAVI and GetFrameCount return uint. If the component hands back a negative 32-bit
        /// value, the caller sees a large unsigned number; for example, -1 becomes 4294967295.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(42)]
        uint PlayAVI(int recnum, int framerate);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(43)]
        uint GetFrameCount([MarshalAs(UnmanagedType.Struct)] object Filename);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(44)]
        int SetDataDirectory([MarshalAs(UnmanagedType.Struct)] object DataDir);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(45)]
        int LoadMediaFile([MarshalAs(UnmanagedType.Struct)] object mediafilename);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(46)]
        int PlayMediaFile(int aspectratioflag);
        
        /// <summary>
        /// StopMediaFile, PauseMediaFile, StopMediaCapture and GetUndoState take no arguments, so
        /// their Invoke calls carry an empty argument list.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(47)]
        int StopMediaFile();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(48)]
        int PauseMediaFile();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(49)]
        int SeekMediaFile(int position);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(50)]
        int StartMediaCapture([MarshalAs(UnmanagedType.Struct)] object capturefile);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(51)]
        int StopMediaCapture();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(52)]
        int PlaceShape(int mode, int thickness, int Red, int Green, int Blue, int Alpha);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(53)]
        int SetFontQuality(int quality);
        
        /// <summary>
        /// The scale is a double and is passed as VT_R8, so fractions survive the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(54)]
        int SetFrameScale(double scale);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(55)]
        int SetSound(int sound);
        
        /// <summary>
        /// Parameters come as Width, Height followed by owidth, oheight, with the second pair after
        /// the first rather than interleaved.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(56)]
        int SetFrameSize(int Width, int Height, int owidth, int oheight);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(57)]
        int SetDirty(int reserved);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(58)]
        int BufferRefresh(int mode);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(59)]
        int AVIScroll(int flag);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(60)]
        int SetAviFrameRate(int framerate);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(61)]
        int CreateAviScroll(int state, [MarshalAs(UnmanagedType.Struct)] object avifile, int recnum);
        
        /// <summary>
        /// Takes three VARIANT names, then a rectangle as x1, y1, x2, y2, then a color.
        /// CreateScreenShot instead uses X, Y, Width, Height, so rectangle values built for one
        /// member do not fit the other unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(62)]
        int AviOverLay([MarshalAs(UnmanagedType.Struct)] object convertedavifilename, [MarshalAs(UnmanagedType.Struct)] object convertedoutavifilename, [MarshalAs(UnmanagedType.Struct)] object bmpoverlayfilename, int x1, int y1, int x2, int y2, int Red, int Green, int Blue, int Alpha);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(63)]
        int TellContainerState(int state);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(64)]
        int CropBitMapEx([MarshalAs(UnmanagedType.Struct)] object inputfile, [MarshalAs(UnmanagedType.Struct)] object outputfile, int x1, int y1, int x2, int y2, int Red, int Green, int Blue, int Alpha);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(65)]
        int SignTest([MarshalAs(UnmanagedType.Struct)] object avioutfilename, int testnumber, int spacing, int framerate, int Red, int Green, int Blue);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(66)]
        int SetSpecialChar(int flag);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(67)]
        int GetRenderTextSize([MarshalAs(UnmanagedType.Struct)] object FontName, [MarshalAs(UnmanagedType.Struct)] object TextToRender, int PointSize, int X, int Y);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(68)]
        int CompressFile([MarshalAs(UnmanagedType.Struct)] object infile, [MarshalAs(UnmanagedType.Struct)] object outfile, int mode);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(69)]
        int UnCompressFile([MarshalAs(UnmanagedType.Struct)] object infile, [MarshalAs(UnmanagedType.Struct)] object outfile, int mode);
        
        /// <summary>
        /// GetMediaFileDuration and GetMediaFileFrameRate return a double directly as the dispatch
        /// result, not through a by-reference VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(70)]
        double GetMediaFileDuration([MarshalAs(UnmanagedType.Struct)] object Filename);
        
        /// <summary>
        /// TranNum is a VARIANT rather than an int, so the caller may pass a number or text; which
        /// type the component accepts is decided there.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(71)]
        int CreateTransition([MarshalAs(UnmanagedType.Struct)] object TranNum, [MarshalAs(UnmanagedType.Struct)] object bmp1, [MarshalAs(UnmanagedType.Struct)] object bmp2, [MarshalAs(UnmanagedType.Struct)] object aviout, int recnum, int whofrom);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(72)]
        double GetMediaFileFrameRate([MarshalAs(UnmanagedType.Struct)] object Filename);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(73)]
        int DisableInput(int flag);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(74)]
        int SetRecordNumber(int last);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(75)]
        int EnableUndo(int undoflag);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(76)]
        int SetTextAlpha(int Alpha);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(77)]
        int SetTextQuality(int qual);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(78)]
        int GetUndoState();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(79)]
        int UndoState(int undoflag);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(80)]
        int SetTextHeightPixelSize(int pixels);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(81)]
        int SeparateText(int mode);
        
        /// <summary>
        /// The points arrive as one VARIANT. A managed array placed in it is marshaled as a
        /// SAFEARRAY of the array's own element type, and that element type is what the component
        /// receives.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(82)]
        int LineString([MarshalAs(UnmanagedType.Struct)] object pts);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(83)]
        int SetActiveColor(int Red, int Green, int Blue, int Alpha);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(84)]
        int Test([MarshalAs(UnmanagedType.Struct)] object param);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(85)]
        int ScrollNotify(int mode);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(86)]
        int GetTextMetric(int mode, [MarshalAs(UnmanagedType.Struct)] object fontdata);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(87)]
        int pcsGetKeyState(int keynum);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(88)]
        int DecodeVideoFile([MarshalAs(UnmanagedType.Struct)] object videofile, [MarshalAs(UnmanagedType.Struct)] object outfile);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(89)]
        int RecodeVideoFile([MarshalAs(UnmanagedType.Struct)] object videofile, [MarshalAs(UnmanagedType.Struct)] object snap, int startindex, int endindex, int framerate);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(90)]
        int EmbedBmp([MarshalAs(UnmanagedType.Struct)] object snap, [MarshalAs(UnmanagedType.Struct)] object bmpimage, int startindex, int endindex, int x1, int y1, int x2, int y2, int transparent);
        
        /// <summary>
        /// pts is passed by value, so a managed array inside it goes over as a SAFEARRAY copy and
        /// changes made by the component do not come back. DisplayBufferEx takes the same data plus
        /// a separate bytes count.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(91)]
        int DisplayBuffer(int Width, int Height, [MarshalAs(UnmanagedType.Struct)] object pts);
        
        /// <summary>
        /// data is passed by reference, so the component can replace the caller's object. If it
        /// stores a SAFEARRAY of bytes there, the caller holds a byte[] after the call. The size
        /// argument travels separately and is not checked against that object here.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(92)]
        int GetData(int size, [MarshalAs(UnmanagedType.Struct)] ref object data);
        
        /// <summary>
        /// Uses the same by-reference VARIANT as GetData, plus a region given as X, Y, Width,
        /// Height. dsize is likewise not compared with what comes back.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(93)]
        int GetDataEx(int dsize, [MarshalAs(UnmanagedType.Struct)] ref object dadata, int X, int Y, int Width, int Height);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(94)]
        int GetFrameDataEx(int dasize, [MarshalAs(UnmanagedType.Struct)] ref object thedata);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(95)]
        int SetLocalDirectory([MarshalAs(UnmanagedType.Struct)] object NetDir);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(96)]
        int DisplayBufferEx(int Width, int Height, [MarshalAs(UnmanagedType.Struct)] object pts, int bytes);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(97)]
        int SetDuration(double dury);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(98)]
        int DisplayBMP([MarshalAs(UnmanagedType.Struct)] object bitmap);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(99)]
        int RecodeVideo([MarshalAs(UnmanagedType.Struct)] object infile, [MarshalAs(UnmanagedType.Struct)] object outfile, [MarshalAs(UnmanagedType.Struct)] object Snapshot, [MarshalAs(UnmanagedType.Struct)] object Snapshotlast, int Width, int Height, int codec);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(100)]
        int CreateScreenShot([MarshalAs(UnmanagedType.Struct)] object Filename, int X, int Y, int Width, int Height);
        
        /// <summary>
        /// The color is a single int rather than separate components, so how channels are packed
        /// into it is set by the component. drawflag is a separate int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(101)]
        int DrawScreenRect(int ix, int iy, int Width, int Height, int color, int drawflag);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(102)]
        int PreviewFrame(int duration, int whofrom);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(103)]
        int SetOutline(int flag);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(104)]
        int SetTextOutline(int Red, int Green, int Blue, int thickness, int Style, int Areafill);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(105)]
        int GetOutlineInfo(int item);
        
        /// <summary>
        /// Three ints are followed by brightness as a double, which travels as VT_R8.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(106)]
        int SetCodec(int codec, int quality, int crv, double brightness);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(107)]
        int SetVirtualPixelMode(int vpix);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(108)]
        int FigurePointSizeByPixels([MarshalAs(UnmanagedType.Struct)] object FontName, int Pixheight, int extra);
        
        /// <summary>
        /// The BSTR result is converted into a managed string. This is the only member returning
        /// text; UnCompressFile at DispId 69 takes the same parameters but returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(109)]
        string UnCompressFileEx([MarshalAs(UnmanagedType.Struct)] object infile, [MarshalAs(UnmanagedType.Struct)] object outfile, int mode);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(110)]
        int SetTemperature(int etemp);
        
        /// <summary>
        /// 111 is the highest DispId in use. A new member needs a number not already taken here,
        /// and that number must also exist on the component.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(111)]
        int ScrollLength(int recnum, int mode);
        
        /// <summary>
        /// The text color as an OLE_COLOR, with red in the low byte.
        /// </summary>
        [DispId(5)]
        uint ActiveTextColor { get; set; }
        
        /// <summary>
        /// textX, textY, textWidth and textHeight are read-write dispatch properties. Reading one
        /// issues a property-get Invoke and assigning issues a property-put Invoke on the same
        /// DispId, so each access is a call into the component rather than a field read.
        /// </summary>
        [DispId(6)]
        int textX { get; set; }
        
        [DispId(7)]
        int textY { get; set; }
        
        [DispId(8)]
        int textWidth { get; set; }
        
        [DispId(9)]
        int textHeight { get; set; }
    }
}
