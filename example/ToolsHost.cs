/*
 * Run reads the stored language and the sensor number and type, then either shows one of three
 * modal dialogs and returns or builds a host form around one tools control. For the control verbs
 * a button row, the control panel, a message label and a message list are docked on the form, and
 * CMessages is pointed at the label and the shared m_Messages list before the control is created.
 * The control's m_Message event goes to ShowMessage, which draws through CMessages and then
 * refreshes the list box from m_Messages. Destroy is hooked to FormClosed, and Application.Run
 * blocks until the form closes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using EVDARIA.Common.Password;
using EVDARIA.MikroCADSDK;
using EVDARIA.MikroCADTools;

namespace EVDARIA.Example
{
    /// <summary>
    /// A host window for the tools part: it puts the control named on the command line on a form
    /// through its Create(...), offers its Execute actions as buttons, shows what its m_Message
    /// event sends through CMessages' panel and list, and calls Destroy on close. The dialogs are
    /// opened the same way. The language is the one CLanguageDlg stored last.
    /// </summary>
    static class ToolsHost
    {
        /// <summary>
        /// Static because the static ShowMessage handler has no other way to reach the form's list;
        /// it is assigned before any handler is hooked.
        /// </summary>
        static ListBox m_MessageList;
        /// <summary>
        /// This program never adds to it; whatever CMessages puts in it is copied into
        /// m_MessageList by ShowMessage.
        /// </summary>
        static List<string> m_Messages = new List<string>();

        public static int Run(string stVerb, string[] args)
        {
            LanguageID Language = CConfigurationCtrlSettings.ReadLanguage();
            // Without the environment variables the sensor is number "1001" of type 4.
            string stSensorNo = Environment.GetEnvironmentVariable("MIKROCAD_SENSOR_NO") ?? "1001";
            // A non-numeric MIKROCAD_SENSOR_TYPE makes int.Parse throw a FormatException.
            SensorTypeID TypeID = (SensorTypeID)int.Parse(Environment.GetEnvironmentVariable("MIKROCAD_SENSOR_TYPE") ?? "4");
            // Must run before any window or control is created to take effect.
            Application.EnableVisualStyles();
            switch (stVerb)
            {
                case "language":
                    LanguageID Selected = CLanguageDlg.Execute(Language);
                    // LanguageID.Default counts as no choice and leaves the stored language as it
                    // was; the result is printed either way.
                    if (Selected != LanguageID.Default)
                        CConfigurationCtrlSettings.WriteLanguage(Selected);
                    Console.WriteLine("language: " + Selected);
                    return 0;
                case "password":
                    // password [file] [Admin|EVDARIA new-password]
                    PasswordLevel Level = CPasswordDlg.Execute(args.Length > 0 ? args[0] : "");
                    Console.WriteLine("password level: " + Level);
                    // A password is set only when both level and text are given, e.g. "password
                    // f.txt Admin secret" calls SetPassword(Admin, "secret"); a level name that is
                    // not a PasswordLevel member makes Enum.Parse throw.
                    if (args.Length > 2)
                    {
                        CPasswordDlg.SetPassword((PasswordLevel)Enum.Parse(typeof(PasswordLevel), args[1]), args[2]);
                        Console.WriteLine("password of " + args[1] + " set");
                    }
                    return 0;
                case "input":
                    // input [empty]: with "empty" OK is allowed without text
                    CInputStringDlg Dlg = CInputStringDlg.Create("Example", "Text:", "", args.Length > 0 && args[0] == "empty");
                    // The text is read after the dialog has closed, together with its result.
                    Console.WriteLine("dialog: " + Dlg.ShowDialog() + ", text: \"" + Dlg.stInput + "\"");
                    return 0;
            }

            CMikroCAD SDK = new CMikroCAD();
            Form Host = new Form { Text = "Example: " + stVerb, ClientSize = new Size(1000, 800) };
            FlowLayoutPanel Buttons = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 34 };
            Panel CtrlPanel = new Panel { Dock = DockStyle.Fill, AutoScroll = true };
            DevExpress.XtraEditors.LabelControl MessagePanel = new DevExpress.XtraEditors.LabelControl { Dock = DockStyle.Bottom, AutoSize = false, Height = 24 };
            m_MessageList = new ListBox { Dock = DockStyle.Bottom, Height = 90 };
            // WinForms docks the last-added control first, so the Fill panel added first gets only
            // the space left by the button row and the two bottom strips, with the list at the
            // very bottom.
            Host.Controls.Add(CtrlPanel);
            Host.Controls.Add(Buttons);
            Host.Controls.Add(MessagePanel);
            Host.Controls.Add(m_MessageList);
            // CMessages is set up here so it is ready before the control below is created.
            CMessages.LangID = Language;
            CMessages.MessagePanel = MessagePanel;
            CMessages.MessageList = m_Messages;

            switch (stVerb)
            {
                case "config":
                    CConfigurationCtrl Config = CConfigurationCtrl.Create(CtrlPanel, stSensorNo, TypeID, SDK, Language);
                    Config.m_Message += ShowMessage;
                    // The lambda captures Config, so Destroy runs on the same control once the
                    // window has closed.
                    Host.FormClosed += (s, e) => CConfigurationCtrl.Destroy(Config);
                    break;
                case "measprog":
                    // measprog [NoLevel|Admin|EVDARIA]
                    PasswordLevel MeasProgLevel = args.Length > 0 ? (PasswordLevel)Enum.Parse(typeof(PasswordLevel), args[0]) : PasswordLevel.Admin;
                    CMeasProgCtrl MeasProg = CMeasProgCtrl.Create(CtrlPanel, TypeID, stSensorNo, SDK, Language, new CLastSettings(), MeasProgLevel);
                    MeasProg.m_Message += ShowMessage;
                    // One button per enum member in value order; each foreach pass has its own
                    // Action variable, so each button runs its own action.
                    foreach (MeasProgramAction Action in Enum.GetValues(typeof(MeasProgramAction)))
                        AddButton(Buttons, Action.ToString(), () => MeasProg.Execute(Action));
                    Host.FormClosed += (s, e) => CMeasProgCtrl.Destroy(MeasProg);
                    break;
                case "initparam":
                    // initparam [readonly]
                    CInitParameterCtrl InitParam = CInitParameterCtrl.Create(CtrlPanel, TypeID, stSensorNo, SDK, Language, args.Length > 0 && args[0] == "readonly");
                    InitParam.m_Message += ShowMessage;
                    foreach (InitParameterAction Action in Enum.GetValues(typeof(InitParameterAction)))
                        AddButton(Buttons, Action.ToString(), () => InitParam.Execute(Action));
                    Host.FormClosed += (s, e) => CInitParameterCtrl.Destroy(InitParam);
                    break;
                default:
                    // Unknown verbs print the usage and give exit code 1 without showing the form.
                    Console.WriteLine("verbs: sdk, config, measprog [level], initparam [readonly], password [file] [level text], language, input [empty]");
                    return 1;
            }
            // Blocks until the host form closes; the FormClosed handlers have run by the time it
            // returns.
            Application.Run(Host);
            GC.KeepAlive(SDK);
            return 0;
        }

        static void AddButton(FlowLayoutPanel Buttons, string stText, Action OnClick)
        {
            Button Button = new Button { Text = stText, AutoSize = true };
            Button.Click += (s, e) => OnClick();
            Buttons.Controls.Add(Button);
        }

        /// <summary>
        /// Always returns 0; a Parameter that is not a string shows as empty text, and IDs not
        /// listed only reach the console and the list.
        /// </summary>
        static int ShowMessage(MessageID ID, object Parameter)
        {
            string stText = Parameter as string ?? "";
            switch (ID)
            {
                case MessageID.InfoMessage: CMessages.DrawInfo(stText); break;
                case MessageID.WarnMessage: CMessages.DrawWarning(stText); break;
                case MessageID.ErrorMessage: CMessages.DrawError(stText); break;
                case MessageID.ResetMessagePanel: CMessages.ResetMessagePanel(); break;
            }
            Console.WriteLine(ID + ": " + stText);
            // The whole list is rebuilt on each message so the box mirrors m_Messages exactly.
            m_MessageList.Items.Clear();
            m_MessageList.Items.AddRange(m_Messages.ToArray());
            return 0;
        }
    }
}
