namespace evvaRex
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface of the control: it carries the Guid of _Dbelderio, and CoClass lets
    /// "new belderio()" create a belderioClass through COM. It adds no members of its own.
    /// </summary>
    [Guid("C32F1661-A070-4610-B100-227BA267999A")]
    [CoClass(typeof(belderioClass))]
    [ComImport()]
    public interface belderio : _Dbelderio, _DbelderioEvents_Event
    {
    }
}
