using System;

using Crestron.Logos.SplusObjects;
using Crestron.Logos.SplusLibrary;


namespace UserModule_MIDRA_SCREEN_V1_2
{
    public partial class UserModuleClass_MIDRA_SCREEN_V1_2 : SplusObject
    {
        public override object FunctionMain(object __obj__)
        {
             CrestronString sTemplate = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 256, this );
            libAnalogway.parser.CallbackRegister cr = new libAnalogway.parser.CallbackRegister();
            try
            {
                SplusExecutionContext __context__ = SplusFunctionMainStartCode();
                
                __context__.SourceCodeLine = 1544;
                cr.name = ("AnalogwayScreen " + SCREENNAME) . ToString() ; 
                __context__.SourceCodeLine = 1545;
                WaitForInitializationComplete();
                __context__.SourceCodeLine = 1549;
                sTemplate  .UpdateValue ( "\"DeviceObject/$screen/@items/" + SCREENNAME  + "/canvas/status/size/@props/sizeH\"" ) ; 
                __context__.SourceCodeLine = 1550;
                cr . addParserTemplate ( ( sTemplate ) . ToString()  ) ; 
                __context__.SourceCodeLine = 1551;
                cr . parserFn = SCREENWIDTHCALLBACK ; 
                __context__.SourceCodeLine = 1553;
                sTemplate  .UpdateValue ( "\"DeviceObject/$screen/@items/" + SCREENNAME  + "/canvas/status/size/@props/sizeV\"" ) ; 
                __context__.SourceCodeLine = 1554;
                cr . addParserTemplate ( ( sTemplate ) . ToString()  ) ; 
                __context__.SourceCodeLine = 1555;
                cr . parserFn = SCREENHEIGHTCALLBACK ; 
                __context__.SourceCodeLine = 1557;
                sTemplate  .UpdateValue ( "\"DeviceObject/preconfig/status/$state/@items/CURRENT/$screen/@items/" + SCREENNAME  + "/@props/layerCount\"" ) ; 
                __context__.SourceCodeLine = 1558;
                cr . addParserTemplate ( ( sTemplate ) . ToString()  ) ; 
                __context__.SourceCodeLine = 1559;
                cr . parserFn = LAYERCOUNTCALLBACK ; 
                __context__.SourceCodeLine = 1561;
                sTemplate  .UpdateValue ( "\"DeviceObject/$screen/@items/" + SCREENNAME  + "/control/@props/label\"" ) ; 
                __context__.SourceCodeLine = 1562;
                cr . addParserTemplate ( ( sTemplate ) . ToString()  ) ; 
                __context__.SourceCodeLine = 1563;
                cr . parserFn = LABELCALLBACK ; 
                __context__.SourceCodeLine = 1565;
                sTemplate  .UpdateValue ( "\"DeviceObject/transition/_?_VAL_!_/@items/_?_VAL_!_/status/@props/transition\"" ) ; 
                __context__.SourceCodeLine = 1566;
                cr . addParserTemplate ( ( sTemplate ) . ToString()  ) ; 
                __context__.SourceCodeLine = 1567;
                cr . parserFn = TBARSTATECALLBACK ; 
                __context__.SourceCodeLine = 1569;
                sTemplate  .UpdateValue ( "\"DeviceObject/transition/$screen/@items/" + SCREENNAME  + "/control/@props/enablePresetToggle\"" ) ; 
                __context__.SourceCodeLine = 1570;
                cr . addParserTemplate ( ( sTemplate ) . ToString()  ) ; 
                __context__.SourceCodeLine = 1571;
                cr . parserFn = TAKEMODECALLBACK ; 
                __context__.SourceCodeLine = 1573;
                sTemplate  .UpdateValue ( "\"DeviceObject/$screen/@items/" + SCREENNAME  + "/$preset/@items/_?_VAL_!_/$liveLayer/@items/_?_VAL_!_/source/@props/input\"" ) ; 
                __context__.SourceCodeLine = 1574;
                cr . addParserTemplate ( ( sTemplate ) . ToString()  ) ; 
                __context__.SourceCodeLine = 1575;
                cr . parserFn = SOURCECALLBACK ; 
                __context__.SourceCodeLine = 1577;
                sTemplate  .UpdateValue ( "\"DeviceObject/$screen/@items/" + SCREENNAME  + "/$preset/@items/_?_VAL_!_/$liveLayer/@items/_?_VAL_!_/position/@props\"" ) ; 
                __context__.SourceCodeLine = 1578;
                cr . addParserTemplate ( ( sTemplate ) . ToString()  ) ; 
                __context__.SourceCodeLine = 1579;
                cr . parserFn = POSITIONCALLBACK ; 
                __context__.SourceCodeLine = 1581;
                sTemplate  .UpdateValue ( "\"DeviceObject/$screen/@items/" + SCREENNAME  + "/$preset/@items/_?_VAL_!_/$liveLayer/@items/_?_VAL_!_/size/@props\"" ) ; 
                __context__.SourceCodeLine = 1582;
                cr . addParserTemplate ( ( sTemplate ) . ToString()  ) ; 
                __context__.SourceCodeLine = 1583;
                cr . parserFn = SIZECALLBACK ; 
                __context__.SourceCodeLine = 1586;
                sTemplate  .UpdateValue ( "\"DeviceObject/$screen/@items/" + SCREENNAME  + "/$preset/@items/_?_VAL_!_/background/source/@props/set\"" ) ; 
                __context__.SourceCodeLine = 1587;
                cr . addParserTemplate ( ( sTemplate ) . ToString()  ) ; 
                __context__.SourceCodeLine = 1588;
                cr . parserFn = BACKGROUNDSOURCECALLBACK ; 
                __context__.SourceCodeLine = 1590;
                sTemplate  .UpdateValue ( "\"DeviceObject/$screen/@items/" + SCREENNAME  + "/$preset/@items/_?_VAL_!_/top/source/@props/frame\"" ) ; 
                __context__.SourceCodeLine = 1591;
                cr . addParserTemplate ( ( sTemplate ) . ToString()  ) ; 
                __context__.SourceCodeLine = 1592;
                cr . parserFn = FOREGROUNDSOURCECALLBACK ; 
                __context__.SourceCodeLine = 1594;
                sTemplate  .UpdateValue ( "\"DeviceObject/$screen/@items/" + SCREENNAME  + "/$preset/@items/_?_VAL_!_/top/position/@props/posV\"" ) ; 
                __context__.SourceCodeLine = 1595;
                cr . addParserTemplate ( ( sTemplate ) . ToString()  ) ; 
                __context__.SourceCodeLine = 1596;
                cr . parserFn = FOREGROUNDTOPCALLBACK ; 
                __context__.SourceCodeLine = 1598;
                sTemplate  .UpdateValue ( "\"DeviceObject/$screen/@items/" + SCREENNAME  + "/$preset/@items/_?_VAL_!_/top/position/@props/posH\"" ) ; 
                __context__.SourceCodeLine = 1599;
                cr . addParserTemplate ( ( sTemplate ) . ToString()  ) ; 
                __context__.SourceCodeLine = 1600;
                cr . parserFn = FOREGROUNDLEFTCALLBACK ; 
                __context__.SourceCodeLine = 1602;
                sTemplate  .UpdateValue ( "\"DeviceObject/$screen/@items/" + SCREENNAME  + "/$preset/@items/_?_VAL_!_/top/status/@props/contentWidth\"" ) ; 
                __context__.SourceCodeLine = 1603;
                cr . addParserTemplate ( ( sTemplate ) . ToString()  ) ; 
                __context__.SourceCodeLine = 1604;
                cr . parserFn = FOREGROUNDWIDTHCALLBACK ; 
                __context__.SourceCodeLine = 1606;
                sTemplate  .UpdateValue ( "\"DeviceObject/$screen/@items/" + SCREENNAME  + "/$preset/@items/_?_VAL_!_/top/status/@props/contentHeight\"" ) ; 
                __context__.SourceCodeLine = 1607;
                cr . addParserTemplate ( ( sTemplate ) . ToString()  ) ; 
                __context__.SourceCodeLine = 1608;
                cr . parserFn = FOREGROUNDHEIGHTCALLBACK ; 
                __context__.SourceCodeLine = 1611;
                sTemplate  .UpdateValue ( "\"DeviceObject/$screen/@items/" + SCREENNAME  + "/audio/control/@props/mode\"" ) ; 
                __context__.SourceCodeLine = 1612;
                cr . addParserTemplate ( ( sTemplate ) . ToString()  ) ; 
                __context__.SourceCodeLine = 1613;
                cr . parserFn = AUDIOMODECALLBACK ; 
                __context__.SourceCodeLine = 1615;
                sTemplate  .UpdateValue ( "\"DeviceObject/$screen/@items/" + SCREENNAME  + "/audio/control/directRouting/@props/source\"" ) ; 
                __context__.SourceCodeLine = 1616;
                cr . addParserTemplate ( ( sTemplate ) . ToString()  ) ; 
                __context__.SourceCodeLine = 1617;
                cr . parserFn = AUDIODIRECTROUTINGCALLBACK ; 
                __context__.SourceCodeLine = 1619;
                sTemplate  .UpdateValue ( "\"DeviceObject/$screen/@items/" + SCREENNAME  + "/audio/control/followLiveLayer/@props/layer\"" ) ; 
                __context__.SourceCodeLine = 1620;
                cr . addParserTemplate ( ( sTemplate ) . ToString()  ) ; 
                __context__.SourceCodeLine = 1621;
                cr . parserFn = AUDIOFOLLOWLAYERCALLBACK ; 
                __context__.SourceCodeLine = 1623;
                sTemplate  .UpdateValue ( "\"DeviceObject/$screen/@items/" + SCREENNAME  + "/$preset/@items/_?_VAL_!_/audio/status/@props/source\"" ) ; 
                __context__.SourceCodeLine = 1624;
                cr . addParserTemplate ( ( sTemplate ) . ToString()  ) ; 
                __context__.SourceCodeLine = 1625;
                cr . parserFn = AUDIOLAYERCALLBACK ; 
                __context__.SourceCodeLine = 1628;
                sTemplate  .UpdateValue ( "\"DeviceObject/$screen/@items/" + SCREENNAME  + "/_?_VAL_!_/@items/_?_VAL_!_/control/@props/librarySlot\"" ) ; 
                __context__.SourceCodeLine = 1629;
                cr . addParserTemplate ( ( sTemplate ) . ToString()  ) ; 
                __context__.SourceCodeLine = 1630;
                cr . parserFn = FRAMEASSIGNCALLBACK ; 
                __context__.SourceCodeLine = 1633;
                sTemplate  .UpdateValue ( "\"DeviceObject/$screen/@items/" + SCREENNAME  + "/$preset/@items/_?_VAL_!_/$liveLayer/@items/_?_VAL_!_/border/edge/@props/style\"" ) ; 
                __context__.SourceCodeLine = 1634;
                cr . addParserTemplate ( ( sTemplate ) . ToString()  ) ; 
                __context__.SourceCodeLine = 1635;
                cr . parserFn = BORDERENABLECALLBACK ; 
                __context__.SourceCodeLine = 1639;
                sTemplate  .UpdateValue ( "\"DeviceObject/$screen/@items/" + SCREENNAME  + "/canvas/status/size/@props\"" ) ; 
                __context__.SourceCodeLine = 1640;
                cr . addParserTemplateNoRegister ( ( sTemplate ) . ToString()  ) ; 
                __context__.SourceCodeLine = 1641;
                cr . parserFn = SCREENSIZECALLBACK ; 
                __context__.SourceCodeLine = 1644;
                sTemplate  .UpdateValue ( "\"DeviceObject/$screen/@items/" + SCREENNAME  + "/$preset/@items/_?_VAL_!_/$liveLayer/@items/_?_VAL_!_/border/edge/@props\"" ) ; 
                __context__.SourceCodeLine = 1645;
                cr . addParserTemplateNoRegister ( ( sTemplate ) . ToString()  ) ; 
                __context__.SourceCodeLine = 1646;
                cr . parserFn = BORDERCALLBACK ; 
                __context__.SourceCodeLine = 1649;
                cr . retrieveInfoFn = REFRESHINFOSCALLBACK ; 
                __context__.SourceCodeLine = 1650;
                libAnalogway . AnalogwayInterface . addFunctionRegister ( cr ) ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(); }
            return __obj__;
            }
        
        }
    }
