/*
 * Registers this screen's feedback handling with the shared Analogway interface, once at startup.
 * FunctionMain builds one CallbackRegister named after SCREENNAME, then, for each device property
 * path, rewrites a reusable string buffer, passes its text to the register and assigns the
 * matching callback to parserFn. After the last pair it sets the refresh callback and hands the
 * finished register to libAnalogway.AnalogwayInterface.addFunctionRegister. The order is always a
 * template call followed by a parserFn assignment, so a new path should be added the same way.
 */
using System;

using Crestron.Logos.SplusObjects;
using Crestron.Logos.SplusLibrary;


namespace UserModule_MIDRA_SCREEN_V1_2
{
    public partial class UserModuleClass_MIDRA_SCREEN_V1_2 : SplusObject
    {
        /// <summary>
        /// Runs once as the module's main routine and returns the object it was given, whether or
        /// not registration succeeded.
        /// </summary>
        public override object FunctionMain(object __obj__)
        {
             // One ASCII buffer of 256 characters is reused for every template, so each
             // UpdateValue call replaces the previous path before it is read with ToString.
             CrestronString sTemplate = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 256, this );
            // Local register object that collects every template and callback below; it is only
            // handed to the interface at the end of the try block.
            libAnalogway.parser.CallbackRegister CALLBACKREGISTER = new libAnalogway.parser.CallbackRegister();
            try
            {
                // The context returned here is used below only to record which step is running, by
                // updating SourceCodeLine before each call.
                SplusExecutionContext __context__ = SplusFunctionMainStartCode();
                
                __context__.SourceCodeLine = 1544;
                // With SCREENNAME set to Main, for example, the register's name becomes
                // "AnalogwayScreen Main".
                CALLBACKREGISTER.name = ("AnalogwayScreen " + SCREENNAME) . ToString() ; 
                __context__.SourceCodeLine = 1545;
                // The register name is set before this wait, but every template and callback is
                // added after it, so none are registered until initialization is reported
                // complete.
                WaitForInitializationComplete();
                __context__.SourceCodeLine = 1549;
                // Each template is wrapped in literal double-quote characters, so the text passed
                // on reads as a quoted path such as
                // "DeviceObject/$screen/@items/Main/canvas/status/size/@props/sizeH" when
                // SCREENNAME is Main.
                sTemplate  .UpdateValue ( "\"DeviceObject/$screen/@items/" + SCREENNAME  + "/canvas/status/size/@props/sizeH\"" ) ; 
                __context__.SourceCodeLine = 1550;
                // Only the text is passed on, through ToString, so the next UpdateValue can
                // overwrite the buffer without changing what was already added.
                CALLBACKREGISTER . addParserTemplate ( sTemplate . ToString() ) ; 
                __context__.SourceCodeLine = 1551;
                // The callback is assigned right after its template; the blocks below repeat this
                // template-then-callback order for the vertical size, the layer count and the
                // label.
                CALLBACKREGISTER . parserFn = SCREENWIDTHCALLBACK ; 
                __context__.SourceCodeLine = 1553;
                sTemplate  .UpdateValue ( "\"DeviceObject/$screen/@items/" + SCREENNAME  + "/canvas/status/size/@props/sizeV\"" ) ; 
                __context__.SourceCodeLine = 1554;
                CALLBACKREGISTER . addParserTemplate ( sTemplate . ToString() ) ; 
                __context__.SourceCodeLine = 1555;
                CALLBACKREGISTER . parserFn = SCREENHEIGHTCALLBACK ; 
                __context__.SourceCodeLine = 1557;
                // Unlike the other screen paths, this one is taken from the preconfig state tree
                // under the CURRENT item rather than directly from the screen object.
                sTemplate  .UpdateValue ( "\"DeviceObject/preconfig/status/$state/@items/CURRENT/$screen/@items/" + SCREENNAME  + "/@props/layerCount\"" ) ; 
                __context__.SourceCodeLine = 1558;
                CALLBACKREGISTER . addParserTemplate ( sTemplate . ToString() ) ; 
                __context__.SourceCodeLine = 1559;
                CALLBACKREGISTER . parserFn = LAYERCOUNTCALLBACK ; 
                __context__.SourceCodeLine = 1561;
                sTemplate  .UpdateValue ( "\"DeviceObject/$screen/@items/" + SCREENNAME  + "/control/@props/label\"" ) ; 
                __context__.SourceCodeLine = 1562;
                CALLBACKREGISTER . addParserTemplate ( sTemplate . ToString() ) ; 
                __context__.SourceCodeLine = 1563;
                CALLBACKREGISTER . parserFn = LABELCALLBACK ; 
                __context__.SourceCodeLine = 1565;
                // This path contains no SCREENNAME; the _?_VAL_!_ marker stands in both item
                // positions, so the same text is built for every screen name.
                sTemplate  .UpdateValue ( "\"DeviceObject/transition/_?_VAL_!_/@items/_?_VAL_!_/status/@props/transition\"" ) ; 
                __context__.SourceCodeLine = 1566;
                CALLBACKREGISTER . addParserTemplate ( sTemplate . ToString() ) ; 
                __context__.SourceCodeLine = 1567;
                CALLBACKREGISTER . parserFn = TBARSTATECALLBACK ; 
                __context__.SourceCodeLine = 1569;
                sTemplate  .UpdateValue ( "\"DeviceObject/transition/$screen/@items/" + SCREENNAME  + "/control/@props/enablePresetToggle\"" ) ; 
                __context__.SourceCodeLine = 1570;
                CALLBACKREGISTER . addParserTemplate ( sTemplate . ToString() ) ; 
                __context__.SourceCodeLine = 1571;
                CALLBACKREGISTER . parserFn = TAKEMODECALLBACK ; 
                __context__.SourceCodeLine = 1573;
                // Here the marker takes the place of both the preset item and the live-layer item,
                // while the screen segment stays fixed to SCREENNAME; the position and size
                // templates that follow use the same layout.
                sTemplate  .UpdateValue ( "\"DeviceObject/$screen/@items/" + SCREENNAME  + "/$preset/@items/_?_VAL_!_/$liveLayer/@items/_?_VAL_!_/source/@props/input\"" ) ; 
                __context__.SourceCodeLine = 1574;
                CALLBACKREGISTER . addParserTemplate ( sTemplate . ToString() ) ; 
                __context__.SourceCodeLine = 1575;
                CALLBACKREGISTER . parserFn = SOURCECALLBACK ; 
                __context__.SourceCodeLine = 1577;
                // This path and the size path below end at @props with no property name, unlike
                // most templates in this method.
                sTemplate  .UpdateValue ( "\"DeviceObject/$screen/@items/" + SCREENNAME  + "/$preset/@items/_?_VAL_!_/$liveLayer/@items/_?_VAL_!_/position/@props\"" ) ; 
                __context__.SourceCodeLine = 1578;
                CALLBACKREGISTER . addParserTemplate ( sTemplate . ToString() ) ; 
                __context__.SourceCodeLine = 1579;
                CALLBACKREGISTER . parserFn = POSITIONCALLBACK ; 
                __context__.SourceCodeLine = 1581;
                sTemplate  .UpdateValue ( "\"DeviceObject/$screen/@items/" + SCREENNAME  + "/$preset/@items/_?_VAL_!_/$liveLayer/@items/_?_VAL_!_/size/@props\"" ) ; 
                __context__.SourceCodeLine = 1582;
                CALLBACKREGISTER . addParserTemplate ( sTemplate . ToString() ) ; 
                __context__.SourceCodeLine = 1583;
                CALLBACKREGISTER . parserFn = SIZECALLBACK ; 
                __context__.SourceCodeLine = 1586;
                // Background and top templates use only one marker, for the preset item, because
                // they address no live layer.
                sTemplate  .UpdateValue ( "\"DeviceObject/$screen/@items/" + SCREENNAME  + "/$preset/@items/_?_VAL_!_/background/source/@props/set\"" ) ; 
                __context__.SourceCodeLine = 1587;
                CALLBACKREGISTER . addParserTemplate ( sTemplate . ToString() ) ; 
                __context__.SourceCodeLine = 1588;
                CALLBACKREGISTER . parserFn = BACKGROUNDSOURCECALLBACK ; 
                __context__.SourceCodeLine = 1590;
                sTemplate  .UpdateValue ( "\"DeviceObject/$screen/@items/" + SCREENNAME  + "/$preset/@items/_?_VAL_!_/top/source/@props/frame\"" ) ; 
                __context__.SourceCodeLine = 1591;
                CALLBACKREGISTER . addParserTemplate ( sTemplate . ToString() ) ; 
                __context__.SourceCodeLine = 1592;
                CALLBACKREGISTER . parserFn = FOREGROUNDSOURCECALLBACK ; 
                __context__.SourceCodeLine = 1594;
                sTemplate  .UpdateValue ( "\"DeviceObject/$screen/@items/" + SCREENNAME  + "/$preset/@items/_?_VAL_!_/top/position/@props/posV\"" ) ; 
                __context__.SourceCodeLine = 1595;
                CALLBACKREGISTER . addParserTemplate ( sTemplate . ToString() ) ; 
                __context__.SourceCodeLine = 1596;
                CALLBACKREGISTER . parserFn = FOREGROUNDTOPCALLBACK ; 
                __context__.SourceCodeLine = 1598;
                sTemplate  .UpdateValue ( "\"DeviceObject/$screen/@items/" + SCREENNAME  + "/$preset/@items/_?_VAL_!_/top/position/@props/posH\"" ) ; 
                __context__.SourceCodeLine = 1599;
                CALLBACKREGISTER . addParserTemplate ( sTemplate . ToString() ) ; 
                __context__.SourceCodeLine = 1600;
                CALLBACKREGISTER . parserFn = FOREGROUNDLEFTCALLBACK ; 
                __context__.SourceCodeLine = 1602;
                sTemplate  .UpdateValue ( "\"DeviceObject/$screen/@items/" + SCREENNAME  + "/$preset/@items/_?_VAL_!_/top/status/@props/contentWidth\"" ) ; 
                __context__.SourceCodeLine = 1603;
                CALLBACKREGISTER . addParserTemplate ( sTemplate . ToString() ) ; 
                __context__.SourceCodeLine = 1604;
                CALLBACKREGISTER . parserFn = FOREGROUNDWIDTHCALLBACK ; 
                __context__.SourceCodeLine = 1606;
                sTemplate  .UpdateValue ( "\"DeviceObject/$screen/@items/" + SCREENNAME  + "/$preset/@items/_?_VAL_!_/top/status/@props/contentHeight\"" ) ; 
                __context__.SourceCodeLine = 1607;
                CALLBACKREGISTER . addParserTemplate ( sTemplate . ToString() ) ; 
                __context__.SourceCodeLine = 1608;
                CALLBACKREGISTER . parserFn = FOREGROUNDHEIGHTCALLBACK ; 
                __context__.SourceCodeLine = 1611;
                // The three audio control paths sit under the screen itself, while the audio
                // status path after them sits under a preset item.
                sTemplate  .UpdateValue ( "\"DeviceObject/$screen/@items/" + SCREENNAME  + "/audio/control/@props/mode\"" ) ; 
                __context__.SourceCodeLine = 1612;
                CALLBACKREGISTER . addParserTemplate ( sTemplate . ToString() ) ; 
                __context__.SourceCodeLine = 1613;
                CALLBACKREGISTER . parserFn = AUDIOMODECALLBACK ; 
                __context__.SourceCodeLine = 1615;
                sTemplate  .UpdateValue ( "\"DeviceObject/$screen/@items/" + SCREENNAME  + "/audio/control/directRouting/@props/source\"" ) ; 
                __context__.SourceCodeLine = 1616;
                CALLBACKREGISTER . addParserTemplate ( sTemplate . ToString() ) ; 
                __context__.SourceCodeLine = 1617;
                CALLBACKREGISTER . parserFn = AUDIODIRECTROUTINGCALLBACK ; 
                __context__.SourceCodeLine = 1619;
                sTemplate  .UpdateValue ( "\"DeviceObject/$screen/@items/" + SCREENNAME  + "/audio/control/followLiveLayer/@props/layer\"" ) ; 
                __context__.SourceCodeLine = 1620;
                CALLBACKREGISTER . addParserTemplate ( sTemplate . ToString() ) ; 
                __context__.SourceCodeLine = 1621;
                CALLBACKREGISTER . parserFn = AUDIOFOLLOWLAYERCALLBACK ; 
                __context__.SourceCodeLine = 1623;
                sTemplate  .UpdateValue ( "\"DeviceObject/$screen/@items/" + SCREENNAME  + "/$preset/@items/_?_VAL_!_/audio/status/@props/source\"" ) ; 
                __context__.SourceCodeLine = 1624;
                CALLBACKREGISTER . addParserTemplate ( sTemplate . ToString() ) ; 
                __context__.SourceCodeLine = 1625;
                CALLBACKREGISTER . parserFn = AUDIOLAYERCALLBACK ; 
                __context__.SourceCodeLine = 1628;
                // The marker follows SCREENNAME directly, so the collection name after the screen
                // is also left open, not fixed to $preset or $liveLayer.
                sTemplate  .UpdateValue ( "\"DeviceObject/$screen/@items/" + SCREENNAME  + "/_?_VAL_!_/@items/_?_VAL_!_/control/@props/librarySlot\"" ) ; 
                __context__.SourceCodeLine = 1629;
                CALLBACKREGISTER . addParserTemplate ( sTemplate . ToString() ) ; 
                __context__.SourceCodeLine = 1630;
                CALLBACKREGISTER . parserFn = FRAMEASSIGNCALLBACK ; 
                __context__.SourceCodeLine = 1633;
                // This path names the single style property; a broader path for the whole border
                // edge follows further down.
                sTemplate  .UpdateValue ( "\"DeviceObject/$screen/@items/" + SCREENNAME  + "/$preset/@items/_?_VAL_!_/$liveLayer/@items/_?_VAL_!_/border/edge/@props/style\"" ) ; 
                __context__.SourceCodeLine = 1634;
                CALLBACKREGISTER . addParserTemplate ( sTemplate . ToString() ) ; 
                __context__.SourceCodeLine = 1635;
                CALLBACKREGISTER . parserFn = BORDERENABLECALLBACK ; 
                __context__.SourceCodeLine = 1639;
                // This path ends at the canvas size @props, covering the same node as the sizeH
                // and sizeV paths above, and is passed through addParserTemplateNoRegister, not
                // addParserTemplate.
                sTemplate  .UpdateValue ( "\"DeviceObject/$screen/@items/" + SCREENNAME  + "/canvas/status/size/@props\"" ) ; 
                __context__.SourceCodeLine = 1640;
                CALLBACKREGISTER . addParserTemplateNoRegister ( sTemplate . ToString() ) ; 
                __context__.SourceCodeLine = 1641;
                CALLBACKREGISTER . parserFn = SCREENSIZECALLBACK ; 
                __context__.SourceCodeLine = 1644;
                // Like the canvas size path, this border edge @props path goes through
                // addParserTemplateNoRegister and is followed by its own callback.
                sTemplate  .UpdateValue ( "\"DeviceObject/$screen/@items/" + SCREENNAME  + "/$preset/@items/_?_VAL_!_/$liveLayer/@items/_?_VAL_!_/border/edge/@props\"" ) ; 
                __context__.SourceCodeLine = 1645;
                CALLBACKREGISTER . addParserTemplateNoRegister ( sTemplate . ToString() ) ; 
                __context__.SourceCodeLine = 1646;
                CALLBACKREGISTER . parserFn = BORDERCALLBACK ; 
                __context__.SourceCodeLine = 1649;
                // Set after all template and parser pairs, and the only retrieveInfoFn assignment;
                // no template is added with it.
                CALLBACKREGISTER . retrieveInfoFn = REFRESHINFOSCALLBACK ; 
                __context__.SourceCodeLine = 1650;
                // Last step: the register is handed over only after every template and callback
                // has been set, so any new pair must be added above this call.
                libAnalogway . AnalogwayInterface . addFunctionRegister ( CALLBACKREGISTER ) ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(); }
            // Any exception raised above goes to ObjectCatchHandler, ObjectFinallyHandler runs in
            // every case, and the incoming object is returned unchanged.
            return __obj__;
            }
        
        }
    }
