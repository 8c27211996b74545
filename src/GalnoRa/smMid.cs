/*
 * Opens and reuses forms by reflection: each helper builds a form of the given Type through its
 * parameterless constructor, then sets properties and calls methods on it by name, so the callers
 * need no compile-time reference to the form class. runPro, RunForm, RunForm2, RunDotForm and
 * RunWorld first search the parent's MdiChildren for a form whose trimmed Name equals the Type's
 * Name, and then reuse that form, close it, or skip creating a new one. RunInfo, RunPanel and
 * Runwin instead embed a new form inside the container they are given. RunWorld also records its
 * string argument in the shared static worldi field.
 */
using System;
using System.Windows;
using System.Windows.Forms;
using System.Reflection;
using DevComponents.DotNetBar.Controls;
namespace GalnoRa
{
    public static class smMid
    {
        public static void RunAll()
        {
        }

        /// <summary>
        /// Creates nothing. It finds the first MDI child matching t, activates it and calls the
        /// method named s on it with no arguments, then returns 1. It returns 0 when no child
        /// matches, including when the parent has no MDI children.
        /// </summary>
        public static int runPro(Form ParentForm,Type t,string s)
        {
                Form[] childforms=ParentForm.MdiChildren;//获得MDI窗口中所有的窗口
                for (int i = 0; i < childforms.Length; i++)
                {
                    // Every MDI child must be a WinForm, because a child of another type makes
                    // this cast throw. runPro has no handler, so that exception reaches the
                    // caller.
                    WinForm myWinForm = (WinForm) childforms[i];
                            // The match is an exact, case-sensitive comparison, and only the
                            // child's Name is trimmed, so a Name with different casing is treated
                            // as not open.
                            if(myWinForm.Name.Trim().Equals(t.Name))
                            {
                                myWinForm.Activate();//激活窗口
                                Type wf = myWinForm.GetType();
                                // If s does not name a method callable with an empty argument
                                // list, InvokeMember throws and the exception goes to the caller
                                // after the form has already been activated.
                                wf.InvokeMember(s, BindingFlags.InvokeMethod, null, myWinForm, new object[] {});
                                return 1;
                            }
                }
                return 0;
        }

        /// <summary>
        /// Builds a new instance of t and embeds it in the given GroupPanel through four reflective
        /// steps: two property sets (false, then FormBorderStyle.None), one method call, and
        /// finally a property set to the container. Any failure throws to the caller, for example a
        /// null constructor when t has no public parameterless one. Otherwise the method always
        /// returns true.
        /// </summary>
        public static bool RunInfo(GroupPanel group, Type t)
        {
            //创建窗体类型的对象
            object myWinForm = t.GetConstructor(new Type[] { }).Invoke(new object[] { });
            //设置窗口不是顶级窗口
            myWinForm.GetType().InvokeMember(ba.mn("冸冹冷冰冸"), BindingFlags.SetProperty, null, myWinForm, new object[] { false });
            // Removing the border lets the embedded form blend into the container it is placed in.
            myWinForm.GetType().InvokeMember(ba.mn("冦冴冸冿冶冱冿决冤冰冀冷冩冰冣冤冿"), BindingFlags.SetProperty, null, myWinForm, new object[] { System.Windows.Forms.FormBorderStyle.None });
            //设置该窗口显示的界面
                //设置需要显示子窗口界面的窗口对象即Panel
            myWinForm.GetType().InvokeMember(ba.mn("WūɭͶ"), BindingFlags.InvokeMethod, null, myWinForm, new object[] { });
            // The container is assigned as the last step, after the property sets and the method
            // call above.
            myWinForm.GetType().InvokeMember(ba.mn("冱冿冲冿冦冤冲冤"), BindingFlags.SetProperty, null, myWinForm, new object[] { group });
            return true;
        }

        /// <summary>
        /// Performs the same four reflective steps as RunInfo, except that the container is a plain
        /// Panel.
        /// </summary>
        public static bool RunPanel(Panel group, Type t)
        {
            //创建窗体类型的对象
            object myWinForm = t.GetConstructor(new Type[] { }).Invoke(new object[] { });
            //设置窗口不是顶级窗口
            myWinForm.GetType().InvokeMember(ba.mn("冸冹冷冰冸"), BindingFlags.SetProperty, null, myWinForm, new object[] { false });
            myWinForm.GetType().InvokeMember( ba.mn("冦冴冸冿冶冱冿决冤冰冀冷冩冰冣冤冿"), BindingFlags.SetProperty, null, myWinForm, new object[] { System.Windows.Forms.FormBorderStyle.None });
            //设置该窗口显示的界面
            //设置需要显示子窗口界面的窗口对象即Panel
            myWinForm.GetType().InvokeMember(ba.mn("WūɭͶ"), BindingFlags.InvokeMethod, null, myWinForm, new object[] { });
            myWinForm.GetType().InvokeMember(ba.mn("冱冿冲冿冦冤冲冤"), BindingFlags.SetProperty, null, myWinForm, new object[] { group });
            return true;
        }

        /// <summary>
        /// Performs the same four reflective steps as RunInfo, except that the container is a
        /// WinForm.
        /// </summary>
        public static bool Runwin(WinForm group, Type t)
        {
            //创建窗体类型的对象
            object myWinForm = t.GetConstructor(new Type[] { }).Invoke(new object[] { });
            //设置窗口不是顶级窗口
            myWinForm.GetType().InvokeMember(ba.mn("冸冹冷冰冸"), BindingFlags.SetProperty, null, myWinForm, new object[] { false });
            myWinForm.GetType().InvokeMember(ba.mn("冦冴冸冿冶冱冿决冤冰冀冷冩冰冣冤冿"), BindingFlags.SetProperty, null, myWinForm, new object[] { System.Windows.Forms.FormBorderStyle.None });
            //设置该窗口显示的界面
            //设置需要显示子窗口界面的窗口对象即Panel
            myWinForm.GetType().InvokeMember(ba.mn("WūɭͶ"), BindingFlags.InvokeMethod, null, myWinForm, new object[] { });
            myWinForm.GetType().InvokeMember(ba.mn("冱冿冲冿冦冤冲冤"), BindingFlags.SetProperty, null, myWinForm, new object[] { group });
            return true;
        }

        /// <summary>
        /// Opens t as an MDI child only if none is open yet. It returns true when a matching child
        /// already exists (without activating it) or when an exception occurs, and false only when
        /// a new form was created.
        /// </summary>
        public static bool RunForm2(Form ParentForm, Type t)
        {
            try
            {
                // Set when a matching child is found. The loop breaks at the first match, so later
                // duplicates are never examined.
                bool zai = false;
                Form[] childforms = ParentForm.MdiChildren;//获得MDI窗口中所有的窗口
                for (int i = 0; i < childforms.Length; i++)
                {
                    Form myWinForm = childforms[i];
                    if (myWinForm.Name.Trim().Equals(t.Name))
                    {
                        zai = true;
                        break;
                    }
                }
                if (zai) 
                {
                    return true;
                }
                //创建窗体类型的对象
                object myWinForm2 = t.GetConstructor(new Type[] { }).Invoke(new object[] { });
                // The new form receives ParentForm through this property before the method call on
                // the next line runs.
                myWinForm2.GetType().InvokeMember(ba.mn("冿冶冶冸冸冹冲"), BindingFlags.SetProperty, null, myWinForm2, new object[] { ParentForm });
                myWinForm2.GetType().InvokeMember(ba.mn("WūɭͶ"), BindingFlags.InvokeMethod, null, myWinForm2, new object[] { });
                return false;
            }
            catch (Exception er)
            {
                // Any failure, such as t lacking a public parameterless constructor, is shown to
                // the user as the full exception text in a dialog owned by ParentForm instead of
                // being rethrown.
                MessageBox.Show(ParentForm, Convert.ToString(er), ba.mn("昹砼奕禓䭐逛跮"), MessageBoxButtons.OK);
                // Returning true here means a caller cannot tell an error apart from an already
                // open form by the return value alone.
                return true;
            }
        }

        /// <summary>
        /// Always replaces the form: the first matching MDI child is activated and closed, then a
        /// fresh instance of t is created and attached to ParentForm. It returns false on success
        /// and true after an exception has been reported.
        /// </summary>
        public static bool RunForm(Form ParentForm, Type t)
        {
            try
            {
                Form[] childforms = ParentForm.MdiChildren;//获得MDI窗口中所有的窗口
                for (int i = 0; i < childforms.Length; i++)
                {
                    Form myWinForm = childforms[i];
                    if (myWinForm.Name.Trim().Equals(t.Name))
                    {
                        myWinForm.Activate();//激活窗口
                        // The old child is closed before the new instance exists, so if
                        // construction fails below, the user is left with neither form.
                        myWinForm.Close();
                        break;
                    }
                }
                //创建窗体类型的对象
                object myWinForm2 = t.GetConstructor(new Type[] { }).Invoke(new object[] { });
                myWinForm2.GetType().InvokeMember(ba.mn("冿冶冶冸冸冹冲"), BindingFlags.SetProperty, null, myWinForm2, new object[] { ParentForm });
                myWinForm2.GetType().InvokeMember(ba.mn("WūɭͶ"), BindingFlags.InvokeMethod, null, myWinForm2, new object[] { });
                return false;
            }
            catch (Exception er)
            {
                MessageBox.Show(ParentForm, Convert.ToString(er), ba.mn("昹砼奕禓䭐逛跮"), MessageBoxButtons.OK);
                return true;
            }
        }

        /// <summary>
        /// Works like RunForm2 but takes a WinForm parent and activates a matching child before
        /// returning true. It returns false only when a new form was created, and true after an
        /// exception has been reported.
        /// </summary>
        public static bool RunDotForm(WinForm ParentForm, Type t)//运行一个窗口
        {
            try
            {
                bool zai = false;
                Form[] childforms = ParentForm.MdiChildren;//获得MDI窗口中所有的窗口
                for (int i = 0; i < childforms.Length; i++)
                {
                    // Unlike RunForm2, this casts each child to WinForm. A child of another type
                    // throws here and the exception is reported by the catch block below.
                    WinForm myWinForm = (WinForm)childforms[i];
                    if (myWinForm.Name.Trim().Equals(t.Name))
                    {
                        myWinForm.Activate();//激活窗口
                        zai=true;
                        break;
                    }
                }
                if (zai) 
                {
                    return true;
                }
                //创建窗体类型的对象
                object myWinForm2 = t.GetConstructor(new Type[] { }).Invoke(new object[] { });
                myWinForm2.GetType().InvokeMember(ba.mn("冿冶冶冸冸冹冲"), BindingFlags.SetProperty, null, myWinForm2, new object[] { ParentForm });
                myWinForm2.GetType().InvokeMember(ba.mn("WūɭͶ"), BindingFlags.InvokeMethod, null, myWinForm2, new object[] { });
                return false;
            }
            catch (Exception er)
            {
                MessageBox.Show(ParentForm, Convert.ToString(er), ba.mn("昹砼奕禓䭐逛跮"), MessageBoxButtons.OK);
                return true;
            }
        }

        /// <summary>
        /// Holds the string most recently passed to RunWorld. It is written on every call, even
        /// when the rest of that call fails.
        /// </summary>
        public static string worldi;
        /// <summary>
        /// Opens or reuses t as an MDI child and, in both cases, calls one method on it with s as
        /// its only argument. It returns true when an existing form was reused or an error was
        /// reported, and false when a new form was created.
        /// </summary>
        public static bool RunWorld(Form ParentForm, Type t,string s)
        {
            // Stored before the try block, so worldi changes even if the lookup or the creation
            // below throws.
            worldi = s;
            try
            {
                bool zai = false;
                Form[] childforms = ParentForm.MdiChildren;//获得MDI窗口中所有的窗口
                for (int i = 0; i < childforms.Length; i++)
                {
                    WinForm myWinForm = (WinForm)childforms[i];
                    if (myWinForm.Name.Trim().Equals(t.Name))
                    {
                        myWinForm.Activate();//激活窗口
                        // On an existing form, the string is passed in right after activation.
                        myWinForm.GetType().InvokeMember(ba.mn("ﶺﶿﷹﶹﶲﶹ"), BindingFlags.InvokeMethod, null, myWinForm, new object[] { s });
                        zai=true;
                        break;
                    }
                }
                if (zai) 
                {
                    return true;
                }
                //创建窗体类型的对象
                object myWinForm2 = t.GetConstructor(new Type[] { }).Invoke(new object[] { });
                myWinForm2.GetType().InvokeMember(ba.mn("冿冶冶冸冸冹冲"), BindingFlags.SetProperty, null, myWinForm2, new object[] { ParentForm });
                myWinForm2.GetType().InvokeMember(ba.mn("WūɭͶ"), BindingFlags.InvokeMethod, null, myWinForm2, new object[] { });
                // On a new form, the same string call runs only after the parent property has been
                // set and the other method has been called.
                myWinForm2.GetType().InvokeMember(ba.mn("ﶺﶿﷹﶹﶲﶹ"), BindingFlags.InvokeMethod, null, myWinForm2, new object[] { s });
                return false;
            }
            catch (Exception er)
            {
                // The explicit IWin32Window cast picks the same owner-based MessageBox.Show
                // overload that the other methods use.
                MessageBox.Show((IWin32Window)ParentForm, Convert.ToString(er), ba.mn("昹砼奕禓䭐逛跮"), MessageBoxButtons.OK);
                return true;
            }
        }

        
    }
}
