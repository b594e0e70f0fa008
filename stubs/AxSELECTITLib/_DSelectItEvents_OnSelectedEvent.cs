// Stand-in for AxSELECTITLib, the ActiveX wrapper generated for SelectIt.ocx (the text-selection
// control). 004 hosts no SelectIt control; it only names the OnSelected event's arguments in
// Zoneword.axWmp_OnSelected, so this holds that class alone: the selection point and the text.
namespace AxSELECTITLib
{
    public class _DSelectItEvents_OnSelectedEvent
    {
        public int iPosX;
        public int iPosY;
        public string sText;
    }
}
