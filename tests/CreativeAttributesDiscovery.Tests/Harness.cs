/*
 * Lets the tests drive the program's Windows Forms without showing them. A module initializer
 * replaces FlexibleMessageBox's answer with a delegate that records each text and returns a reply
 * that can be set, so a test calls Boxes.Reset before any step that may raise a box. Priv finds
 * instance members by reflection, and Call rethrows a handler's own exception instead of
 * reflection's wrapper. MainHarness logs in to the service and writes the service, user, mode,
 * mediaset, tier and role into frmMain's private fields. It then calls the form's private loading
 * methods, builds the creatives object and starts session timing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using JR.Utils.GUI.Forms;

namespace System.Runtime.CompilerServices
{
    /// <summary>
    /// The C# compiler recognizes this attribute by its full name, so declaring it in this
    /// namespace lets [ModuleInitializer] be used on a base library that does not define it.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    sealed class ModuleInitializerAttribute : Attribute { }
}

namespace CreativeAttributesDiscovery.Tests
{
    /// <summary>
    /// Answers every FlexibleMessageBox in place of the modal box, which would block the run, and
    /// keeps the texts shown.
    /// </summary>
    static class Boxes
    {
        /// <summary>
        /// Every text passed to the box since the last Reset, in order; tests compare the whole
        /// list, so an unexpected extra box fails the assert.
        /// </summary>
        public static readonly List<string> Shown = new List<string>();
        /// <summary>
        /// Returned for every box until changed; OK unless a test sets another reply.
        /// </summary>
        public static DialogResult Reply = DialogResult.OK;

        /// <summary>
        /// Runs once when the test module loads, so the hook is in place before any test code runs.
        /// </summary>
        [ModuleInitializer]
        internal static void Install()
        {
            // The lambda reads Reply at each call, not at install time, so a later Reset changes
            // the answer to later boxes.
            FlexibleMessageBox.Answer = text => { Shown.Add(text); return Reply; };
        }

        /// <summary>
        /// Clears the recorded texts as well as setting the reply, so a test that resets between
        /// two steps sees only the second step's boxes.
        /// </summary>
        public static void Reset(DialogResult reply = DialogResult.OK)
        {
            Shown.Clear();
            Reply = reply;
        }
    }

    /// <summary>
    /// Reaches the private members of the program's forms, as their own handlers do.
    /// </summary>
    static class Priv
    {
        /// <summary>
        /// Public and non-public instance members only; static members are not found with these
        /// flags.
        /// </summary>
        private const BindingFlags All = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        public static object Call(object target, string method, params object[] args)
        {
            // Takes the first method with that name and argument count, so overloads with the same
            // count are not told apart; First throws if none matches.
            var m = target.GetType().GetMethods(All).First(x => x.Name == method && x.GetParameters().Length == args.Length);
            try
            {
                return m.Invoke(target, args);
            }
            catch (TargetInvocationException ex)
            {
                // Rethrows the invoked method's own exception, so a failing handler shows its real
                // error instead of TargetInvocationException.
                throw ex.InnerException;
            }
        }

        /// <summary>Raises a control's Click handler, the way a press of it does.</summary>
        public static void Click(object form, string handler)
        {
            // Click handlers take (sender, EventArgs); the form itself is passed as the sender.
            Call(form, handler, form, EventArgs.Empty);
        }

        public static T Get<T>(object target, string field)
        {
            // An unknown field name leaves GetField null and fails with NullReferenceException;
            // the cast unboxes, so T must be the field's exact value type.
            return (T)target.GetType().GetField(field, All).GetValue(target);
        }

        public static void Set(object target, string field, object value)
        {
            target.GetType().GetField(field, All).SetValue(target, value);
        }
    }

    /// <summary>
    /// frmMain, not shown, joined to a logged-in web service as Login and its Load handler join it.
    /// </summary>
    sealed class MainHarness : IDisposable
    {
        public readonly frmMain Main;
        public readonly clsWebService WS;
        public readonly clsUserInfo User;

        public MainHarness(string url, string user, string password, eSessionMode mode, int mediaset_id, int titlingTierID = 0, bool useProxy = true)
        {
            // Done first, so any box raised while the form loads is answered OK and recorded from
            // an empty list.
            Boxes.Reset();
            Main = new frmMain(useProxy);
            WS = new clsWebService(user, password, url, useProxy);
            clsUserInfo userInfo;
            // A refused login throws before any field of the form is written.
            if (WS.VerifyUserAndGetUsersRights(out userInfo) != eLoginResults.ValidLogin)
            {
                throw new InvalidOperationException("login refused for " + user);
            }
            User = userInfo;
            // The form's private state is filled in before any of its private methods is called
            // below.
            Priv.Set(Main, "_wService", WS);
            Priv.Set(Main, "_userInfo", User);
            Priv.Set(Main, "_sessionMode", mode);
            Priv.Set(Main, "_mediaset_id", mediaset_id);
            Priv.Set(Main, "_titlingTierID", titlingTierID);
            // Titling always gets the titler role; Verify gets manager when the user has manager
            // review rights, otherwise reviewer. Other modes leave _userRole as the constructor
            // set it.
            if (mode == eSessionMode.Titling)
            {
                Priv.Set(Main, "_userRole", eUserRole.roleTitler);
            }
            else if (mode == eSessionMode.Verify)
            {
                Priv.Set(Main, "_userRole", User.EnableCATManagerReview ? eUserRole.roleManager : eUserRole.roleReviewer);
            }
            // The mode is split into one flag per kind of session; for each listed mode exactly
            // one of the flags is true.
            WS.CAD_Login(mediaset_id, mode == eSessionMode.Titling, mode == eSessionMode.Verify, Application.ProductVersion,
                mode == eSessionMode.BrandIdentification, mode == eSessionMode.DrataVia, mode == eSessionMode.BrandIDVerify);
            // Form choices are loaded only for titling and verify sessions, while brand creative
            // tags are loaded for every mode.
            if (mode == eSessionMode.Titling || mode == eSessionMode.Verify)
            {
                Priv.Call(Main, "GetFormChoicesFromDatabase");
            }
            Priv.Call(Main, "GetAvailableBrandCreativeTags");
            Priv.Set(Main, "_creatives", new clsCreatives(WS, mode, mediaset_id, titlingTierID, useProxy));
            // Timing is read back from the form's _prodTiming field, so this starts the form's own
            // timer, last, once all other state is set.
            Timing.ToolSessionStart();
        }

        /// <summary>
        /// These properties read the field at each access, so they see any object the form puts in
        /// place later.
        /// </summary>
        public clsCreatives Creatives { get { return Priv.Get<clsCreatives>(Main, "_creatives"); } }
        public clsFormChoices FormChoices { get { return Priv.Get<clsFormChoices>(Main, "_formChoices"); } }
        public clsProductivityTiming Timing { get { return Priv.Get<clsProductivityTiming>(Main, "_prodTiming"); } }
        public eUserRole Role { get { return Priv.Get<eUserRole>(Main, "_userRole"); } }

        public void Dispose()
        {
            // Only the form is disposed; the web service object is left as it is.
            Main.Dispose();
        }
    }
}
