/*
 * Connects this web component to its host page through the GXWebComponent lifecycle overrides for
 * setting parameters, binding, preparing, restoring, processing events, starting and drawing. Two
 * long parameters, AV7EmpresaId and AV8SobreEEId, arrive either from call arguments or from posted
 * hidden fields read by WCParametersGet, and WCParametersSet writes them back as hidden fields
 * while drawing. getresponse, componentprocess, WCStart and componentdraw swap context.GX_msglist
 * for the component's LclMsgLst, save it under sPrefix and then restore the backup. sPrefix joins
 * the component and subgrid prefixes and namespaces every field name read or written here.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Xml.Serialization;
using GeneXus.Programs;
using System.Web.SessionState;
using GeneXus.WebControls;
using System.Web;
using System.Web.UI;
namespace GeneXus.Programs
{
   public partial class sobreeefacturaelectronicamanualwc : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      public override void setparameters( Object[] obj )
      {
         // initialize rebuilds fields such as the message lists and the data provider, so it runs
         // before the parameters are assigned.
         createObjects();
         initialize();
         AV7EmpresaId = Convert.ToInt64(getParm(obj,0));
         // Echoes the value to the Ajax response: EmpresaId is formatted with 18 digits and
         // SobreEEId below with 10.
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV7EmpresaId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV7EmpresaId), 18, 0)));
         AV8SobreEEId = Convert.ToInt64(getParm(obj,1));
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV8SobreEEId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV8SobreEEId), 10, 0)));
      }

      /// <summary>
      /// Renders the whole component in wrapped mode by calling PA5I2, WS5I2 and WE5I2 in that
      /// order, and always returns an empty string.
      /// </summary>
      public override string getresponse( string sGXDynURL )
      {
         context.SetDefaultTheme("Classic");
         initialize_properties( ) ;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = 1;
         nGXWrapped = 1;
         context.SetWrapped(true);
         PA5I2( ) ;
         WS5I2( ) ;
         WE5I2( ) ;
         cleanup();
         context.SetWrapped(false);
         this.SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
         return "" ;
      }

      public void responsestatic( string sGXDynURL )
      {
      }

      public override void componentbind( Object[] obj )
      {
         // The control names are kept only until the URL is created, and WCParametersSet later
         // emits them as _CTRL fields.
         if ( ! IsUrlCreated( ) )
         {
            sCtrlAV7EmpresaId = (string)(getParm(obj,0));
            sCtrlAV8SobreEEId = (string)(getParm(obj,1));
         }
      }

      public override void componentrestorestate( string sPPrefix ,
                                                  string sPSFPrefix )
      {
         sPrefix = sPPrefix + sPSFPrefix;
         PA5I2( ) ;
         WCParametersGet();
      }

      public override void componentprepare( Object[] obj )
      {
         wbLoad = false;
         sCompPrefix = (string)(getParm(obj,0));
         sSFPrefix = (string)(getParm(obj,1));
         sPrefix = sCompPrefix + sSFPrefix;
         AddComponentObject(sPrefix, "sobreeefacturaelectronicamanualwc");
         // Runs the full INITWEB only on the first start of a non-dynamic component; otherwise
         // only the default properties are set.
         if ( ( nDoneStart == 0 ) && ( nDynComponent == 0 ) )
         {
            INITWEB( ) ;
         }
         else
         {
            init_default_properties( ) ;
         }
         PA5I2( ) ;
         // On a postback to an existing component before the global start, the parameters come
         // from posted fields; otherwise they come from obj indices 2 and 3, because 0 and 1 hold
         // the prefixes.
         if ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod(), "POST") == 0 ) && ( context.wbGlbDoneStart == 0 ) )
         {
            WCParametersGet();
         }
         else
         {
            AV7EmpresaId = Convert.ToInt64(getParm(obj,2));
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV7EmpresaId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV7EmpresaId), 18, 0)));
            AV8SobreEEId = Convert.ToInt64(getParm(obj,3));
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV8SobreEEId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV8SobreEEId), 10, 0)));
         }
         // If the previously posted values differ from the current ones, the component is marked
         // as just created; for example, a posted wcpOAV7EmpresaId of 5 against a new EmpresaId of
         // 7 triggers setjustcreated. The wcpO fields are then overwritten with the current
         // values.
         wcpOAV7EmpresaId = (long)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV7EmpresaId"), ",", "."));
         wcpOAV8SobreEEId = (long)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV8SobreEEId"), ",", "."));
         if ( ! GetJustCreated( ) && ( ( AV7EmpresaId != wcpOAV7EmpresaId ) || ( AV8SobreEEId != wcpOAV8SobreEEId ) ) )
         {
            setjustcreated();
         }
         wcpOAV7EmpresaId = AV7EmpresaId;
         wcpOAV8SobreEEId = AV8SobreEEId;
      }

      protected void WCParametersGet( )
      {
         // A non-empty _CTRL field names another posted field that holds the value, and that value
         // is used instead of the _PARM copy. Only that branch echoes the value to Ajax.
         sCtrlAV7EmpresaId = cgiGet( sPrefix+"AV7EmpresaId_CTRL");
         if ( StringUtil.Len( sCtrlAV7EmpresaId) > 0 )
         {
            AV7EmpresaId = (long)(context.localUtil.CToN( cgiGet( sCtrlAV7EmpresaId), ",", "."));
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV7EmpresaId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV7EmpresaId), 18, 0)));
         }
         else
         {
            AV7EmpresaId = (long)(context.localUtil.CToN( cgiGet( sPrefix+"AV7EmpresaId_PARM"), ",", "."));
         }
         sCtrlAV8SobreEEId = cgiGet( sPrefix+"AV8SobreEEId_CTRL");
         if ( StringUtil.Len( sCtrlAV8SobreEEId) > 0 )
         {
            AV8SobreEEId = (long)(context.localUtil.CToN( cgiGet( sCtrlAV8SobreEEId), ",", "."));
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV8SobreEEId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV8SobreEEId), 10, 0)));
         }
         else
         {
            AV8SobreEEId = (long)(context.localUtil.CToN( cgiGet( sPrefix+"AV8SobreEEId_PARM"), ",", "."));
         }
      }

      public override void componentprocess( string sPPrefix ,
                                             string sPSFPrefix ,
                                             string sCompEvt )
      {
         sCompPrefix = sPPrefix;
         sSFPrefix = sPSFPrefix;
         sPrefix = sCompPrefix + sSFPrefix;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         INITWEB( ) ;
         // nDraw is 0 here, whereas WCStart sets it to 1 before the same WS5I2 call.
         nDraw = 0;
         PA5I2( ) ;
         sEvt = sCompEvt;
         WCParametersGet();
         WS5I2( ) ;
         this.SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      public override void componentstart( )
      {
         // WCStart runs only while nDoneStart is 0, so a component that has already started is not
         // started again.
         if ( ( nDoneStart == 0 ) )
         {
            WCStart( ) ;
         }
      }

      protected void WCStart( )
      {
         nDraw = 1;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         WS5I2( ) ;
         this.SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      protected void WCParametersSet( )
      {
         GxWebStd.gx_hidden_field( context, sPrefix+"AV7EmpresaId_PARM", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV7EmpresaId), 18, 0, ",", "")));
         // A _CTRL field is written only when the trimmed control name is non-empty, which matches
         // the length check in WCParametersGet.
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV7EmpresaId)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"AV7EmpresaId_CTRL", StringUtil.RTrim( sCtrlAV7EmpresaId));
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"AV8SobreEEId_PARM", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV8SobreEEId), 10, 0, ",", "")));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV8SobreEEId)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"AV8SobreEEId_CTRL", StringUtil.RTrim( sCtrlAV8SobreEEId));
         }
      }

      public override void componentdraw( )
      {
         // Starts the component if needed, then emits the parameter fields before WE5I2 and
         // cleanup run.
         if ( ( nDoneStart == 0 ) )
         {
            WCStart( ) ;
         }
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         WCParametersSet( ) ;
         WE5I2( ) ;
         cleanup();
         this.SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      public override String getstring( String sGXControl )
      {
         String sCtrl;
         // A leading "&" is stripped before the field name is built; for example, "&EmpresaId" has
         // length 10, so Substring takes 9 characters from position 2, and with prefix "W0002" the
         // read field is "W0002vEMPRESAID".
         if ( ( StringUtil.StrCmp(StringUtil.Substring( sGXControl, 1, 1), "&") == 0 ) )
         {
            sCtrl = StringUtil.Substring( sGXControl, 2, StringUtil.Len( sGXControl)-1);
         }
         else
         {
            sCtrl = sGXControl;
         }
         return cgiGet( sPrefix+"v"+StringUtil.Upper( sCtrl)) ;
      }

      public override void componentjscripts( )
      {
         include_jscripts( ) ;
      }

      public override void componentthemes( )
      {
         define_styles( ) ;
      }

      protected void define_styles( )
      {
         AddStyleSheetFile("calendar-system.css", "?1316260");
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?16384934");
         idxLst = 1;
         // Form.Jscriptsrc is read with indices 1 through Count.
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((String)(Form.Jscriptsrc.Item(idxLst)))), "?201482417122440");
            idxLst = idxLst+1;
         }
      }

      protected void include_jscripts( )
      {
         // getresponse sets nGXWrapped to 1, so in that path the component's own script file is
         // not added here.
         if ( ! ( nGXWrapped == 1 ) )
         {
            context.AddJavascriptSource("sobreeefacturaelectronicamanualwc.js", "?201482417122440");
         }
      }

   }

}
