/*
 * Maps a tab name to the page to display for this screen, with optional extension hooks running
 * before the lookup and on failure.
 */
namespace ims_cdcnadddcn
{
internal sealed partial class ims_cdcnaddaccmain : Ramco.VW.RT.Web.Core.CILBO
{
#region Get Display URL

  public override string GetDisplayURL(string sTabName)
  {
    try
    {
      if ( bActEx == true ) 
      {
        // Passed by ref, so the hook can replace the tab name before it is lowercased and matched.
        objActEx.GetDisplayURL_Start ( ref sTabName ) ;
      }
    sTabName = sTabName.ToLower( ) ;
    // Only an empty name gets this screen's own page; other names go to the base class when
    // iEDKEIExists is set, or fail.
    if (sTabName == string.Empty)
      return "ims_cdcnadddcn_ims_cdcnaddaccmain.htm" ;

    else if(base.iEDKEIExists)
        return base.GetDisplayURL(sTabName) ;
    else
      throw new System.Exception("Invalid TabName") ;
    }
    catch ( System.Exception e )
    {
      if ( bActEx == true ) 
      {
        objActEx.GetDisplayURL_ErrHdlr ( ref sTabName, ref e ) ;
      }
      this.FillMessageObject("ims_cdcnaddaccmain : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", e.Message) ;
      // The new exception keeps the original as its inner exception.
      throw new System.Exception ( e.Message, e ) ;
    }
  }

#endregion Get Display URL 
}
}
