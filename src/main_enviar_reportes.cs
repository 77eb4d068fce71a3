/*
 * Runs one company's daily e-invoice summary cycle and reports it as a minimal web page whose only
 * state is the company id. The id can come from execute, setparameters, the first URL parameter
 * or, on a POST, the hidden field vEMPRESAID. webExecute drives the stages PA512, WS512 and WE512,
 * and the Start routine E11512 does the real work. E11512 can optionally re-check pending
 * summaries through S113, then reads the company's Activo flag and, when it is S, generates and
 * sends the daily summaries. The five SQL cursors are declared in mainenviarreportes__default and
 * reach the handler through the shared pr_default provider and its H0051x buffer arrays.
 */
using System;
using GeneXus.Application;
using GeneXus.Expressions;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.WebControls;
using GeneXus.XML;
namespace GeneXus.Programs {
   /// <summary>
   /// HTTP handler that needs session state; all of its work happens as a side effect of the page
   /// lifecycle, and the page itself only carries the company id back and forth.
   /// </summary>
   public class mainenviarreportes : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Standalone entry: it loads the data stores itself and sets IsMain, so cleanup later closes
      /// the connections it opened.
      /// </summary>
      public mainenviarreportes( )
      {
         this.context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsCouldAPP = (IGxDataStore)context.GetDataStore("CouldAPP");
         dsDefault = (IGxDataStore)context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Classic");
      }

      /// <summary>
      /// Nested entry: it reuses the caller's context and leaves IsMain false, so cleanup does not
      /// close connections that belong to the caller.
      /// </summary>
      public mainenviarreportes( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsCouldAPP = (IGxDataStore)context.GetDataStore("CouldAPP");
         dsDefault = (IGxDataStore)context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// In-process entry point: it stores the company id and then runs the full web lifecycle,
      /// including E11512 with its database work, exactly as an HTTP request would.
      /// </summary>
      public void execute( long aP0_empresaID )
      {
         this.AV5empresaID = aP0_empresaID;
         executePrivate();
      }

      void executePrivate( )
      {
         // Marks the call as a dynamic (non-static) execution before webExecute runs.
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
      }

      /// <summary>
      /// Reads the company id from the first request parameter unless getresponse has already set
      /// nGotPars. The first parameter is also checked for the ajax markers dyncall and gxajaxEvt.
      /// </summary>
      protected void INITWEB( )
      {
         context.SetDefaultTheme("Classic");
         initialize_properties( ) ;
         if ( nGotPars == 0 )
         {
            entryPointCalled = false ;
            gxfirstwebparm = GetNextPar( );
            // The raw parameter is kept because DecryptAjaxCall may replace it; the plain-request
            // branch below restores the raw value before parsing the id.
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
            {
               setAjaxCallMode();
               // A failed validation sets GxWebError, which makes webExecute skip event processing
               // and the ajax response.
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1 ;
                  return  ;
               }
               dyncall( GetNextPar( )) ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
            {
               setAjaxEventMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1 ;
                  return  ;
               }
               gxfirstwebparm = GetNextPar( );
               if ( ! entryPointCalled )
               {
                  // For an ajax event the id is the parameter after the marker, for example
                  // "gxajaxEvt" then "42" gives AV5empresaID = 42; the value is echoed back to the
                  // client as an attribute.
                  AV5empresaID = (long)(NumberUtil.Val( gxfirstwebparm, "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV5empresaID", StringUtil.LTrim( StringUtil.Str( (decimal)(AV5empresaID), 18, 0)));
               }
            }
            else
            {
               if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1 ;
                  return  ;
               }
               // For a normal GET or POST the first parameter is the id itself, so the backup
               // taken before decryption is parsed instead.
               gxfirstwebparm = gxfirstwebparm_bkp;
               if ( ! entryPointCalled )
               {
                  AV5empresaID = (long)(NumberUtil.Val( gxfirstwebparm, "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV5empresaID", StringUtil.LTrim( StringUtil.Str( (decimal)(AV5empresaID), 18, 0)));
               }
            }
         }
      }

      /// <summary>
      /// Lifecycle order: initialize buffers, parse parameters, set up the session key (PA512), run
      /// Start and posted events (WS512), refresh and close the page (WE512), then clean up. Ajax
      /// requests get JSON or a redirect instead of HTML.
      /// </summary>
      public override void webExecute( )
      {
         // initialize must run before INITWEB because it creates the Form and the cursor buffers
         // that later stages use.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         if ( ! isAjaxCallMode( ) )
         {
            PA512( ) ;
            if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
            {
               context.Gx_err = 0 ;
               WS512( ) ;
               if ( ! isAjaxCallMode( ) )
               {
                  WE512( ) ;
               }
            }
            // An ajax request gets its answer here: the JSON response, or a redirect when some
            // routine set wjLoc.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "max-age=0");
               }
               // An empty wjLoc means no redirect was requested, so the pending JSON attribute
               // assignments are written out.
               if ( string.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) )
               {
                  context.GX_webresponse.AddString(context.getJSONResponse( ));
               }
               else
               {
                  if ( context.isAjaxRequest( ) )
                  {
                     disableOutput();
                  }
                  RenderHtmlHeaders( ) ;
                  context.Redirect( context.wjLoc );
                  context.DispatchAjaxCommands();
               }
            }
         }
         cleanup();
      }

      /// <summary>
      /// Writes the HTML head metadata collected in Form.Meta.
      /// </summary>
      protected void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv) ;
      }

      /// <summary>
      /// Opens the HTML document: title, optional BASE tag, styles and client scripts, the body tag
      /// and, unless the output is wrapped, the MAINFORM form with its event hidden fields.
      /// </summary>
      protected void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( "Main Enviar Reportes") ;
         context.WriteHtmlTextNl( "</title>") ;
         // sDynURL is only set by getresponse, so the BASE tag appears only for wrapped rendering.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""  );
            context.WriteHtmlText( sDynURL );
            context.WriteHtmlText( "\" />"  );
         }
         define_styles( ) ;
         // Smart devices get a separate set of script files; desktop browsers get the general
         // bundle.
         if ( ! context.isSmartDevice( ) )
         {
            context.AddJavascriptSource("gxtimezone.js", "?" + context.GetBuildNumber( 80183));
            context.AddJavascriptSource("gxgral.js", "?" + context.GetBuildNumber( 80183));
            context.AddJavascriptSource("gxcfg.js", "?20226910582990");
         }
         else
         {
            context.AddJavascriptSource("gxtimezone.js", "?" + context.GetBuildNumber( 80183));
            context.AddJavascriptSource("gxapiSD.js", "?" + context.GetBuildNumber( 80183));
            context.AddJavascriptSource("gxfxSD.js", "?" + context.GetBuildNumber( 80183));
            context.AddJavascriptSource("gxhtmlSD.js", "?" + context.GetBuildNumber( 80183));
            context.AddJavascriptSource("gxtypesSD.js", "?" + context.GetBuildNumber( 80183));
            context.AddJavascriptSource("gxpopupSD.js", "?" + context.GetBuildNumber( 80183));
            context.AddJavascriptSource("gxfrmutlSD.js", "?" + context.GetBuildNumber( 80183));
            context.AddJavascriptSource("gxgridSD.js", "?" + context.GetBuildNumber( 80183));
            context.AddJavascriptSource("JavaScripTableSD.js", "?" + context.GetBuildNumber( 80183));
            context.AddJavascriptSource("rijndaelSD.js", "?" + context.GetBuildNumber( 80183));
            context.AddJavascriptSource("gxgralSD.js", "?" + context.GetBuildNumber( 80183));
            context.AddJavascriptSource("gxcfg.js", "?" + context.GetBuildNumber( 80183));
         }
         context.CloseHtmlHeader();
         // Keyboard event hooks are attached to the body only when the page is not wrapped inside
         // another response.
         FormProcess = (nGXWrapped==0 ? " onkeyup=\"gx.evt.onkeyup(event)\" onkeypress=\"gx.evt.onkeypress(event,false,false)\" onkeydown=\"gx.evt.onkeypress(null,false,false)\"" : "");
         context.WriteHtmlText( "<body") ;
         // The body starts fully transparent, so nothing shows before the client scripts run.
         context.WriteHtmlText( " style=\"-moz-opacity:0;opacity:0;"+"\""+FormProcess) ;
         context.WriteHtmlText( ">") ;
         context.skipLines(1);
         if ( nGXWrapped != 1 )
         {
            // The form posts back to this same handler with the company id in the query string, so
            // INITWEB can parse it again on the POST.
            context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return gx.csv.validForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"post\" class=\"\" novalidate action=\"" + formatLink("mainenviarreportes.aspx") + "?" + UrlEncode(""+AV5empresaID) +"\">") ;
            GxWebStd.gx_hidden_field( context, "_EventName", "");
            GxWebStd.gx_hidden_field( context, "_EventGridId", "");
            GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         }
      }

      /// <summary>
      /// Closes the page: it writes the hidden vEMPRESAID field (read back by STRUP510 on POST)
      /// together with the focus, encryption key, components, commands and state, and then the
      /// closing tags.
      /// </summary>
      protected void RenderHtmlCloseForm512( )
      {
         // The id is written with NToC using the same separators that CToN reads in STRUP510, so
         // the number round-trips unchanged.
         GxWebStd.gx_hidden_field( context, "vEMPRESAID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV5empresaID), 18, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         SendComponentObjects();
         SendServerCommands();
         SendState();
         if ( nGXWrapped != 1 )
         {
            context.WriteHtmlTextNl( "</form>") ;
         }
         include_jscripts( ) ;
         context.WriteHtmlTextNl( "</body>") ;
         context.WriteHtmlTextNl( "</html>") ;
      }

      /// <summary>
      /// Emits the page header and message list once per request; wbLoad stops a second refresh
      /// from writing them again, and ajax requests suppress the output entirely.
      /// </summary>
      protected void WB510( )
      {
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! wbLoad )
         {
            RenderHtmlHeaders( ) ;
            RenderHtmlOpenForm( ) ;
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
         }
         wbLoad = true;
      }

      /// <summary>
      /// Resets the per-request rendering and redirect flags before STRUP510 runs the Start
      /// routine.
      /// </summary>
      protected void START512( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         ((GXWebListControl)Form.Meta).addItem("generator", "GeneXus C# 10_2_5-80183", 0) ;
         ((GXWebListControl)Form.Meta).addItem("description", "Main Enviar Reportes", 0) ;
         context.wjLoc = "" ;
         context.nUserReturn = 0 ;
         context.wbHandled = 0 ;
         wbErr = false;
         STRUP510( ) ;
      }

      /// <summary>
      /// Start phase first (which already executes E11512), then dispatch of any posted event.
      /// </summary>
      protected void WS512( )
      {
         START512( ) ;
         EVT512( ) ;
      }

      /// <summary>
      /// Decodes the posted _EventName. For example, "EENTER." gives type "E", the trailing "." is
      /// stripped and the result "ENTER" is matched. Only names of the form E…. are dispatched, and
      /// only on POST with no pending redirect or error.
      /// </summary>
      protected void EVT512( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            if ( ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               /* Read Web page. */
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           // A posted START event runs E11512 a second time, because START512
                           // already ran it through STRUP510 in the same request.
                           E11512 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E12512 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           context.wbHandled = 1;
                           if ( ! wbErr )
                           {
                              Rfr0gs = false;
                              dynload_actions( ) ;
                           }
                        }
                        else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           dynload_actions( ) ;
                        }
                     }
                  }
                  // Any non-empty event name is marked handled, even if it matched none of the
                  // branches.
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// Refreshes and writes the closing form only when no redirect is pending, both before and
      /// after the refresh.
      /// </summary>
      protected void WE512( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
            Rfr0gs = true;
            Refresh( ) ;
            if ( ! GxWebStd.gx_redirect( context) )
            {
               RenderHtmlCloseForm512( ) ;
            }
         }
      }

      /// <summary>
      /// Ensures a GX_SESSION_ID cookie exists and derives GXKey from it; nDonePA limits this to
      /// once per handler instance.
      /// </summary>
      protected void PA512( )
      {
         if ( nDonePA == 0 )
         {
            if ( string.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               // A new session cookie holds a fresh encryption key encrypted with the server key;
               // it is decrypted back on the next line, so GXKey is the same in both cases.
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Crypto.Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (short)(0));
            }
            GXKey = Crypto.Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            nDonePA = 1;
         }
      }

      /// <summary>
      /// Placeholder for dynamic-load actions; the event dispatch calls it but it does nothing.
      /// </summary>
      protected void dynload_actions( )
      {
      }

      protected void Refresh( )
      {
         RF512( ) ;
      }

      /// <summary>
      /// The Load routine and header rendering run only when no redirect or user return is pending.
      /// </summary>
      protected void RF512( )
      {
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) ) && ( context.nUserReturn != 1 ) )
         {
            E12512 ();
            WB510( ) ;
         }
      }

      /// <summary>
      /// Runs the Start routine before reading the posted vEMPRESAID, so E11512 works with the id
      /// set by INITWEB, execute or setparameters; the hidden field then overwrites it for the rest
      /// of the POST.
      /// </summary>
      protected void STRUP510( )
      {
         /* Before Start, stand alone formulas. */
         context.Gx_err = (short)(0) ;
         context.wbGlbDoneStart = 0;
         /* Execute Start event if defined. */
         E11512 ();
         context.wbGlbDoneStart = 1;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            AV5empresaID = (long)(context.localUtil.CToN( cgiGet( "vEMPRESAID"), ",", "."));
            // On POST the session key is taken again from the cookie that PA512 guaranteed.
            GXKey = Crypto.Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         }
         else
         {
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Alternative entry that runs only the Start routine.
      /// </summary>
      protected void GXStart( )
      {
         E11512 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Main routine. If FIX_REPORTE_CFE reads S, it walks pending ResumenHistorico rows and
      /// re-checks their invoices through S113. It then reads the company's Activo flag and, when
      /// that flag is S, generates and sends the daily summaries.
      /// </summary>
      protected void E11512( )
      {
         /* Start Routine */
         returnInSub = false;
         // The parameter is first registered with value S and then read back into AV9fixReportes;
         // only the value read back decides whether the repair pass runs.
         new prcnewparm(context ).execute(  "FIX_REPORTE_CFE",  "S") ;
         new prcgetparm(context ).execute(  "FIX_REPORTE_CFE", out  AV9fixReportes) ;
         if ( StringUtil.StrCmp(AV9fixReportes, "S") == 0 )
         {
            /* Using cursor H00512 */
            pr_default.execute(0, new Object[] {AV5empresaID});
            // readNext advances the cursor and refreshes the H00512 buffers; the loop ends when
            // getStatus reports 101.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A217ResumenHistoricoEstado = H00512_A217ResumenHistoricoEstado[0];
               n217ResumenHistoricoEstado = H00512_n217ResumenHistoricoEstado[0];
               A1EmpresaId = H00512_A1EmpresaId[0];
               A212ResumenPendienteFecha = H00512_A212ResumenPendienteFecha[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A217ResumenHistoricoEstado", A217ResumenHistoricoEstado);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1EmpresaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A1EmpresaId), 18, 0)));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A212ResumenPendienteFecha", context.localUtil.Format(A212ResumenPendienteFecha, "99/99/99"));
               // S113 takes the date through the shared field AV6resumenPendienteFecha rather than
               // as a parameter, so it must be assigned before each call.
               AV6resumenPendienteFecha = A212ResumenPendienteFecha;
               S113();
               // If the subroutine asks to return, cursor 0 is closed first so that no cursor is
               // left open.
               if (returnInSub)
               {
                  pr_default.close(0);
                  return;
               }
               pr_default.readNext(0);
            }
            pr_default.close(0);
         }
         /* Using cursor H00513 */
         pr_default.execute(1, new Object[] {AV5empresaID});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A1EmpresaId = H00513_A1EmpresaId[0];
            A553Activo = H00513_A553Activo[0];
            n553Activo = H00513_n553Activo[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1EmpresaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A1EmpresaId), 18, 0)));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A553Activo", A553Activo);
            AV12Activo = A553Activo;
            // A null or blank Activo counts as active (S).
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV12Activo)) )
            {
               AV12Activo = "S";
            }
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(1);
         // When no Empresas row matched, AV12Activo keeps its previous value (empty after
         // initialize), so neither generation nor sending runs.
         if ( StringUtil.StrCmp(AV12Activo, "S") == 0 )
         {
            // Summaries are generated before they are sent, because prcenviarresumenesgenerados
            // works on what has already been generated for the company.
            new generarresumenesdiarios(context ).execute(  AV5empresaID) ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV5empresaID", StringUtil.LTrim( StringUtil.Str( (decimal)(AV5empresaID), 18, 0)));
            // Neither AV10emptyResumenPendienteFecha nor AV7ResumenHisoricoSecuencia is assigned
            // in this class apart from initialize and field defaults, so the send receives
            // DateTime.MinValue and 0.
            new prcenviarresumenesgenerados(context ).execute(  AV5empresaID,  AV10emptyResumenPendienteFecha,  AV7ResumenHisoricoSecuencia) ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV5empresaID", StringUtil.LTrim( StringUtil.Str( (decimal)(AV5empresaID), 18, 0)));
         }
      }

      /// <summary>
      /// 'PROCESARESUMEN' subroutine for one company and summary date held in
      /// AV6resumenPendienteFecha. It re-queries the invoices in state EZ and then those in EE, and
      /// then recalculates FECabSuperaTope for invoices whose value is above 1.
      /// </summary>
      protected void S113( )
      {
         /* 'PROCESARESUMEN' Routine */
         returnInSub = false;
         /* Using cursor H00514 */
         pr_default.execute(2, new Object[] {AV5empresaID, AV6resumenPendienteFecha});
         while ( (pr_default.getStatus(2) != 101) )
         {
            A103FECabEstadoFactura = H00514_A103FECabEstadoFactura[0];
            n103FECabEstadoFactura = H00514_n103FECabEstadoFactura[0];
            A104FECabFechaResumen = H00514_A104FECabFechaResumen[0];
            n104FECabFechaResumen = H00514_n104FECabFechaResumen[0];
            A1EmpresaId = H00514_A1EmpresaId[0];
            A3FECabId = H00514_A3FECabId[0];
            A2FEFechaAlta = H00514_A2FEFechaAlta[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A103FECabEstadoFactura", A103FECabEstadoFactura);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A104FECabFechaResumen", context.localUtil.Format(A104FECabFechaResumen, "99/99/99"));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1EmpresaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A1EmpresaId), 18, 0)));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A3FECabId", StringUtil.LTrim( StringUtil.Str( (decimal)(A3FECabId), 15, 0)));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A2FEFechaAlta", context.localUtil.Format(A2FEFechaAlta, "99/99/99"));
            // Each invoice is identified by the key EmpresaId, FEFechaAlta and FECabId, and that
            // same key is passed to both status procedures.
            new prcconsultarestadocomprobante(context ).execute(  A1EmpresaId,  A2FEFechaAlta,  A3FECabId) ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1EmpresaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A1EmpresaId), 18, 0)));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A2FEFechaAlta", context.localUtil.Format(A2FEFechaAlta, "99/99/99"));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A3FECabId", StringUtil.LTrim( StringUtil.Str( (decimal)(A3FECabId), 15, 0)));
            // The comparison uses the state as the cursor read it, not any state that
            // prcconsultarestadocomprobante may have stored, so the second query from the envelope
            // runs whenever the read state differs from AE.
            if ( StringUtil.StrCmp(A103FECabEstadoFactura, "AE") != 0 )
            {
               new prcconsultarestadocomprobantedesdesobre(context ).execute(  A1EmpresaId,  A2FEFechaAlta,  A3FECabId) ;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1EmpresaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A1EmpresaId), 18, 0)));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A2FEFechaAlta", context.localUtil.Format(A2FEFechaAlta, "99/99/99"));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A3FECabId", StringUtil.LTrim( StringUtil.Str( (decimal)(A3FECabId), 15, 0)));
            }
            pr_default.readNext(2);
         }
         pr_default.close(2);
         /* Using cursor H00515 */
         pr_default.execute(3, new Object[] {AV5empresaID, AV6resumenPendienteFecha});
         while ( (pr_default.getStatus(3) != 101) )
         {
            A103FECabEstadoFactura = H00515_A103FECabEstadoFactura[0];
            n103FECabEstadoFactura = H00515_n103FECabEstadoFactura[0];
            A104FECabFechaResumen = H00515_A104FECabFechaResumen[0];
            n104FECabFechaResumen = H00515_n104FECabFechaResumen[0];
            A1EmpresaId = H00515_A1EmpresaId[0];
            A3FECabId = H00515_A3FECabId[0];
            A2FEFechaAlta = H00515_A2FEFechaAlta[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A103FECabEstadoFactura", A103FECabEstadoFactura);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A104FECabFechaResumen", context.localUtil.Format(A104FECabFechaResumen, "99/99/99"));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1EmpresaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A1EmpresaId), 18, 0)));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A3FECabId", StringUtil.LTrim( StringUtil.Str( (decimal)(A3FECabId), 15, 0)));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A2FEFechaAlta", context.localUtil.Format(A2FEFechaAlta, "99/99/99"));
            new prcconsultarestadocomprobante(context ).execute(  A1EmpresaId,  A2FEFechaAlta,  A3FECabId) ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1EmpresaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A1EmpresaId), 18, 0)));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A2FEFechaAlta", context.localUtil.Format(A2FEFechaAlta, "99/99/99"));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A3FECabId", StringUtil.LTrim( StringUtil.Str( (decimal)(A3FECabId), 15, 0)));
            if ( StringUtil.StrCmp(A103FECabEstadoFactura, "AE") != 0 )
            {
               new prcconsultarestadocomprobantedesdesobre(context ).execute(  A1EmpresaId,  A2FEFechaAlta,  A3FECabId) ;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1EmpresaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A1EmpresaId), 18, 0)));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A2FEFechaAlta", context.localUtil.Format(A2FEFechaAlta, "99/99/99"));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A3FECabId", StringUtil.LTrim( StringUtil.Str( (decimal)(A3FECabId), 15, 0)));
            }
            pr_default.readNext(3);
         }
         pr_default.close(3);
         /* Using cursor H00516 */
         pr_default.execute(4, new Object[] {AV5empresaID, AV6resumenPendienteFecha});
         while ( (pr_default.getStatus(4) != 101) )
         {
            A225FECabSuperaTope = H00516_A225FECabSuperaTope[0];
            n225FECabSuperaTope = H00516_n225FECabSuperaTope[0];
            A104FECabFechaResumen = H00516_A104FECabFechaResumen[0];
            n104FECabFechaResumen = H00516_n104FECabFechaResumen[0];
            A1EmpresaId = H00516_A1EmpresaId[0];
            A3FECabId = H00516_A3FECabId[0];
            A2FEFechaAlta = H00516_A2FEFechaAlta[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A225FECabSuperaTope", StringUtil.Str( (decimal)(A225FECabSuperaTope), 1, 0));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A104FECabFechaResumen", context.localUtil.Format(A104FECabFechaResumen, "99/99/99"));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1EmpresaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A1EmpresaId), 18, 0)));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A3FECabId", StringUtil.LTrim( StringUtil.Str( (decimal)(A3FECabId), 15, 0)));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A2FEFechaAlta", context.localUtil.Format(A2FEFechaAlta, "99/99/99"));
            new recalcularsuperatope(context ).execute(  A1EmpresaId,  A2FEFechaAlta,  A3FECabId) ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1EmpresaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A1EmpresaId), 18, 0)));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A2FEFechaAlta", context.localUtil.Format(A2FEFechaAlta, "99/99/99"));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A3FECabId", StringUtil.LTrim( StringUtil.Str( (decimal)(A3FECabId), 15, 0)));
            pr_default.readNext(4);
         }
         pr_default.close(4);
      }

      protected void nextLoad( )
      {
      }

      /// <summary>
      /// Load routine; it only resets returnInSub, so a refresh does no database work.
      /// </summary>
      protected void E12512( )
      {
         /* Load Routine */
         returnInSub = false;
      }

      /// <summary>
      /// Parameter entry for callers that pass an object array: element 0 becomes the company id,
      /// after the buffers and cursors have been created.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
         AV5empresaID = Convert.ToInt64(getParm(obj,0));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV5empresaID", StringUtil.LTrim( StringUtil.Str( (decimal)(AV5empresaID), 18, 0)));
      }

      /// <summary>
      /// Renders the page wrapped inside another response. It swaps in a local message list, runs
      /// the three stages, then restores the caller's list and wrapped flag; the output goes to the
      /// context, so the return value is empty.
      /// </summary>
      public override string getresponse( string sGXDynURL )
      {
         context.SetDefaultTheme("Classic");
         initialize_properties( ) ;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         // Setting nGotPars makes INITWEB skip URL parsing, so the id from setparameters is kept.
         nGotPars = 1;
         nGXWrapped = 1;
         context.SetWrapped(true);
         PA512( ) ;
         WS512( ) ;
         WE512( ) ;
         cleanup();
         context.SetWrapped(false);
         context.GX_msglist = BackMsgLst;
         return "";
      }

      public void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// Adds the theme stylesheet and every script registered on the Form; Jscriptsrc is indexed
      /// from 1 up to its Count.
      /// </summary>
      protected void define_styles( )
      {
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?10113242");
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?20226910583050");
            idxLst = (int)(idxLst+1);
         }
      }

      /// <summary>
      /// Page-level scripts are included only for unwrapped output; wrapped output relies on the
      /// host page.
      /// </summary>
      protected void include_jscripts( )
      {
         if ( nGXWrapped != 1 )
         {
            context.AddJavascriptSource("messages.spa.js", "?" + context.GetBuildNumber( 80183));
            context.AddJavascriptSource("gxdec.js", "?" + context.GetBuildNumber( 80183));
            context.AddJavascriptSource("mainenviarreportes.js", "?20226910583051");
         }
      }

      protected void init_default_properties( )
      {
         Form.Internalname = "FORM";
      }

      protected void initialize_properties( )
      {
         init_default_properties( ) ;
      }

      /// <summary>
      /// Flushes output and, only for a standalone instance, closes the database connections.
      /// </summary>
      public void cleanup( )
      {
         base.flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets all state and builds the cursor provider. Each H0051x buffer is a one-element array
      /// that the provider refills for every row read.
      /// </summary>
      public override void initialize( )
      {
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sDynURL = "";
         FormProcess = "";
         GX_FocusControl = "";
         sPrefix = "";
         Form = new GXWebForm();
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         GXKey = "";
         AV9fixReportes = "";
         scmdbuf = "";
         H00512_A215ResumenHisoricoSecuencia = new short[1] ;
         H00512_A217ResumenHistoricoEstado = new string[] {""} ;
         H00512_n217ResumenHistoricoEstado = new bool[] {false} ;
         H00512_A1EmpresaId = new long[1] ;
         H00512_A212ResumenPendienteFecha = new DateTime[] {DateTime.MinValue} ;
         A217ResumenHistoricoEstado = "";
         A212ResumenPendienteFecha = DateTime.MinValue;
         AV6resumenPendienteFecha = DateTime.MinValue;
         H00513_A1EmpresaId = new long[1] ;
         H00513_A553Activo = new string[] {""} ;
         H00513_n553Activo = new bool[] {false} ;
         A553Activo = "";
         AV12Activo = "";
         AV10emptyResumenPendienteFecha = DateTime.MinValue;
         H00514_A103FECabEstadoFactura = new string[] {""} ;
         H00514_n103FECabEstadoFactura = new bool[] {false} ;
         H00514_A104FECabFechaResumen = new DateTime[] {DateTime.MinValue} ;
         H00514_n104FECabFechaResumen = new bool[] {false} ;
         H00514_A1EmpresaId = new long[1] ;
         H00514_A3FECabId = new long[1] ;
         H00514_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
         A103FECabEstadoFactura = "";
         A104FECabFechaResumen = DateTime.MinValue;
         A2FEFechaAlta = DateTime.MinValue;
         H00515_A103FECabEstadoFactura = new string[] {""} ;
         H00515_n103FECabEstadoFactura = new bool[] {false} ;
         H00515_A104FECabFechaResumen = new DateTime[] {DateTime.MinValue} ;
         H00515_n104FECabFechaResumen = new bool[] {false} ;
         H00515_A1EmpresaId = new long[1] ;
         H00515_A3FECabId = new long[1] ;
         H00515_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
         H00516_A225FECabSuperaTope = new short[1] ;
         H00516_n225FECabSuperaTope = new bool[] {false} ;
         H00516_A104FECabFechaResumen = new DateTime[] {DateTime.MinValue} ;
         H00516_n104FECabFechaResumen = new bool[] {false} ;
         H00516_A1EmpresaId = new long[1] ;
         H00516_A3FECabId = new long[1] ;
         H00516_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         // The outer array position must equal the cursor index used in pr_default.execute, and
         // each inner list must follow that cursor's SELECT column order, including the
         // null-indicator arrays after nullable columns.
         pr_default = new DataStoreProvider(context, new mainenviarreportes__default(),
            new Object[][] {
                new Object[] {
               H00512_A215ResumenHisoricoSecuencia, H00512_A217ResumenHistoricoEstado, H00512_n217ResumenHistoricoEstado, H00512_A1EmpresaId, H00512_A212ResumenPendienteFecha
               }
               , new Object[] {
               H00513_A1EmpresaId, H00513_A553Activo, H00513_n553Activo
               }
               , new Object[] {
               H00514_A103FECabEstadoFactura, H00514_n103FECabEstadoFactura, H00514_A104FECabFechaResumen, H00514_n104FECabFechaResumen, H00514_A1EmpresaId, H00514_A3FECabId, H00514_A2FEFechaAlta
               }
               , new Object[] {
               H00515_A103FECabEstadoFactura, H00515_n103FECabEstadoFactura, H00515_A104FECabFechaResumen, H00515_n104FECabFechaResumen, H00515_A1EmpresaId, H00515_A3FECabId, H00515_A2FEFechaAlta
               }
               , new Object[] {
               H00516_A225FECabSuperaTope, H00516_n225FECabSuperaTope, H00516_A104FECabFechaResumen, H00516_n104FECabFechaResumen, H00516_A1EmpresaId, H00516_A3FECabId, H00516_A2FEFechaAlta
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short nGotPars ;
      private short GxWebError ;
      private short initialized ;
      private short nGXWrapped ;
      private short wbEnd ;
      private short wbStart ;
      private short nDonePA ;
      private short gxcookieaux ;
      /// <summary>
      /// Sequence value passed to the send procedure; it is not assigned anywhere in this class.
      /// </summary>
      private short AV7ResumenHisoricoSecuencia ;
      private short A225FECabSuperaTope ;
      private int idxLst ;
      /// <summary>
      /// Company id that every cursor is filtered by and every procedure is called with.
      /// </summary>
      private long AV5empresaID ;
      private long wcpOAV5empresaID ;
      private long A1EmpresaId ;
      private long A3FECabId ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string sDynURL ;
      private string FormProcess ;
      private string GX_FocusControl ;
      private string sPrefix ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string GXKey ;
      private string scmdbuf ;
      private string A217ResumenHistoricoEstado ;
      private string A553Activo ;
      private string AV12Activo ;
      private string A103FECabEstadoFactura ;
      private DateTime A212ResumenPendienteFecha ;
      private DateTime AV6resumenPendienteFecha ;
      /// <summary>
      /// Date passed to the send procedure; only initialize assigns it.
      /// </summary>
      private DateTime AV10emptyResumenPendienteFecha ;
      private DateTime A104FECabFechaResumen ;
      private DateTime A2FEFechaAlta ;
      private bool entryPointCalled ;
      private bool wbLoad ;
      private bool Rfr0gs ;
      private bool wbErr ;
      /// <summary>
      /// Subroutine exit flag; E11512 tests it after each S113 call to stop the outer loop early.
      /// </summary>
      private bool returnInSub ;
      private bool n217ResumenHistoricoEstado ;
      private bool n553Activo ;
      private bool n103FECabEstadoFactura ;
      private bool n104FECabFechaResumen ;
      private bool n225FECabSuperaTope ;
      private string AV9fixReportes ;
      private GXWebForm Form ;
      private IGxDataStore dsCouldAPP ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Data provider for the Default data store; it executes the cursors declared in
      /// mainenviarreportes__default by index.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Row buffers for cursor 0; the n-prefixed arrays hold the null flags of nullable columns.
      /// </summary>
      private short[] H00512_A215ResumenHisoricoSecuencia ;
      private string[] H00512_A217ResumenHistoricoEstado ;
      private bool[] H00512_n217ResumenHistoricoEstado ;
      private long[] H00512_A1EmpresaId ;
      private DateTime[] H00512_A212ResumenPendienteFecha ;
      private long[] H00513_A1EmpresaId ;
      private string[] H00513_A553Activo ;
      private bool[] H00513_n553Activo ;
      private string[] H00514_A103FECabEstadoFactura ;
      private bool[] H00514_n103FECabEstadoFactura ;
      private DateTime[] H00514_A104FECabFechaResumen ;
      private bool[] H00514_n104FECabFechaResumen ;
      private long[] H00514_A1EmpresaId ;
      private long[] H00514_A3FECabId ;
      private DateTime[] H00514_A2FEFechaAlta ;
      private string[] H00515_A103FECabEstadoFactura ;
      private bool[] H00515_n103FECabEstadoFactura ;
      private DateTime[] H00515_A104FECabFechaResumen ;
      private bool[] H00515_n104FECabFechaResumen ;
      private long[] H00515_A1EmpresaId ;
      private long[] H00515_A3FECabId ;
      private DateTime[] H00515_A2FEFechaAlta ;
      private short[] H00516_A225FECabSuperaTope ;
      private bool[] H00516_n225FECabSuperaTope ;
      private DateTime[] H00516_A104FECabFechaResumen ;
      private bool[] H00516_n104FECabFechaResumen ;
      private long[] H00516_A1EmpresaId ;
      private long[] H00516_A3FECabId ;
      private DateTime[] H00516_A2FEFechaAlta ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
   }

   /// <summary>
   /// Cursor catalogue for the handler: parameter lists and SQL Server statements for the five
   /// read-only cursors.
   /// </summary>
   public class mainenviarreportes__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The array order gives each cursor its index, 0 for H00512 through 4 for H00516, and must
      /// match the pr_default.execute calls.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
       };
    }

    /// <summary>
    /// Built on the first getCursors call and then shared by all instances.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
        Object[] prmH00512;
        prmH00512 = new Object[] {
        new ParDef("AV5empresaID",GXType.Int64,18,0)
        };
        Object[] prmH00513;
        prmH00513 = new Object[] {
        new ParDef("AV5empresaID",GXType.Int64,18,0)
        };
        Object[] prmH00514;
        prmH00514 = new Object[] {
        new ParDef("AV5empresaID",GXType.Int64,18,0) ,
        new ParDef("AV6resumenPendienteFecha",GXType.Date,8,0)
        };
        Object[] prmH00515;
        prmH00515 = new Object[] {
        new ParDef("AV5empresaID",GXType.Int64,18,0) ,
        new ParDef("AV6resumenPendienteFecha",GXType.Date,8,0)
        };
        Object[] prmH00516;
        prmH00516 = new Object[] {
        new ParDef("AV5empresaID",GXType.Int64,18,0) ,
        new ParDef("AV6resumenPendienteFecha",GXType.Date,8,0)
        };
        // NOLOCK reads ResumenHistorico and Empresas without shared locks, while the FECabezal
        // queries use UPDLOCK. Each parameter list supplies @AV5empresaID and, for the last three
        // cursors, @AV6resumenPendienteFecha.
        def= new CursorDef[] {
            new CursorDef("H00512", "SELECT [ResumenHisoricoSecuencia], [ResumenHistoricoEstado], [EmpresaId], [ResumenPendienteFecha] FROM [ResumenHistorico] WITH (NOLOCK) WHERE (Not ([ResumenHistoricoEstado] = 'AE')) AND ([EmpresaId] = @AV5empresaID) ORDER BY [ResumenPendienteFecha] DESC ,[ResumenHisoricoSecuencia] DESC",true, GxErrorMask.GX_NOMASK, false, this,prmH00512,100, GxCacheFrequency.OFF ,true,false )
           ,new CursorDef("H00513", "SELECT TOP 1 [EmpresaId], [Activo] FROM [Empresas] WITH (NOLOCK) WHERE [EmpresaId] = @AV5empresaID ORDER BY [EmpresaId] ",true, GxErrorMask.GX_NOMASK, false, this,prmH00513,1, GxCacheFrequency.OFF ,true,false )
           ,new CursorDef("H00514", "SELECT [FECabEstadoFactura], [FECabFechaResumen], [EmpresaId], [FECabId], [FEFechaAlta] FROM [FECabezal] WITH (UPDLOCK) WHERE ([EmpresaId] = @AV5empresaID) AND (([FECabEstadoFactura] = 'EZ' or [FECabEstadoFactura] = 'EE' or [FECabEstadoFactura] = 'AP' or [FECabEstadoFactura] = 'AE') and [FECabEstadoFactura] = 'EZ') AND ([FECabFechaResumen] = @AV6resumenPendienteFecha) ORDER BY [FECabFechaResumen] ,[FEFechaAlta] ",true, GxErrorMask.GX_NOMASK, false, this,prmH00514,1, GxCacheFrequency.OFF ,true,false )
           ,new CursorDef("H00515", "SELECT [FECabEstadoFactura], [FECabFechaResumen], [EmpresaId], [FECabId], [FEFechaAlta] FROM [FECabezal] WITH (UPDLOCK) WHERE ([EmpresaId] = @AV5empresaID) AND (([FECabEstadoFactura] = 'EZ' or [FECabEstadoFactura] = 'EE' or [FECabEstadoFactura] = 'AP' or [FECabEstadoFactura] = 'AE') and [FECabEstadoFactura] = 'EE') AND ([FECabFechaResumen] = @AV6resumenPendienteFecha) ORDER BY [FECabFechaResumen] ,[FEFechaAlta] ",true, GxErrorMask.GX_NOMASK, false, this,prmH00515,1, GxCacheFrequency.OFF ,true,false )
           ,new CursorDef("H00516", "SELECT [FECabSuperaTope], [FECabFechaResumen], [EmpresaId], [FECabId], [FEFechaAlta] FROM [FECabezal] WITH (UPDLOCK) WHERE ([EmpresaId] = @AV5empresaID) AND ([FECabFechaResumen] = @AV6resumenPendienteFecha) AND ([FECabSuperaTope] > 1) ORDER BY [FECabFechaResumen], [FEFechaAlta] DESC ",true, GxErrorMask.GX_NOMASK, false, this,prmH00516,1, GxCacheFrequency.OFF ,true,false )
        };
     }
  }
  }

}
