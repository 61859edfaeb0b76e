/*
 * Lets the user bind each of the sixteen rows (Page Up to End on the first tab, F5 to F12 on the
 * second) to a function, and holds the bindings as job ids in poKeyFuncList. Each row finds its
 * slot in that list by looking up its header text in KeyFuncMgr.KeyFuncString. The microscope type
 * from SystemSetting picks which category and function tables are used: Ci_Lplus, Ci_E and Ni_U
 * each have their own, and every other type uses the default tables. SetKeyboardFuncCategories
 * fills the category lists, and it is meant to run before UpdateDatas or SetControlData, because
 * those two select category indexes within the filled lists. Edits change only the local list:
 * Apply passes it to KeyFuncMgr and saves the settings, and Undo reloads it from KeyFuncMgr.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TorraTix.Common;
using TorraTix.Wrapper;

namespace TorraTix
{
    public partial class frmSetupKeyFunction : Form
    {
        /// <summary>
        /// One job id per key slot, in KeyFuncMgr.KeyFuncString order. UpdateDatas and
        /// SetControlData replace the whole list, and the two change handlers and SetFunctionItems
        /// change one slot at a time.
        /// </summary>
        private List<uint> poKeyFuncList = new List<uint>();

        public frmSetupKeyFunction()
        {
            InitializeComponent();

            // Selects the second page and then the first, so both pages have been selected once
            // and the first page is left showing.
            this.tabKeyFnc.SelectedIndex = 1;
            this.tabKeyFnc.SelectedIndex = 0;
        }

        public void UpdateDatas()
        {
            // Reloads the bindings from the manager and then redraws every row. Apply and Undo
            // both use this, so any edits that were not registered are lost.
            this.poKeyFuncList = KeyFuncMgr.Instance.GetKeyFuncList();
            this.SetKeyboardFuncItems();
        }

        public void GetControlData(ref SetupFile data)
        {
            // Hands over the form's current list, including edits that Apply has not yet
            // registered.
            data.ShortcutKey = this.poKeyFuncList;
        }

        public void SetControlData(ref SetupFile data)
        {
            // A list of the wrong length is ignored, and the form keeps its current bindings. For
            // example, a file that is one entry short changes nothing.
            if (data.ShortcutKey.Count != (int)KeyFuncMgr.KeyFuncItem.NUM_OF_MAX_KEYCODE)
            {
                return;
            }

            this.poKeyFuncList = data.ShortcutKey;

            // Only logs each row's stored id. A header text missing from KeyFuncString gives index
            // -1, and indexing the list with -1 throws.
            foreach (var item in this.layoutFnc1.Controls.OfType<MisaRo.KeyFuncCtrl>())
            {
                var index = KeyFuncMgr.KeyFuncString.IndexOf(item.RowHeaderText);
                LogOutput.Instance.LogOut(LogOutput.LogCategory.InforSentence, "LoadItem " + item.RowHeaderText + ":" + this.poKeyFuncList[index].ToString());
            }
            foreach (var item in this.layoutFnc2.Controls.OfType<MisaRo.KeyFuncCtrl>())
            {
                var index = KeyFuncMgr.KeyFuncString.IndexOf(item.RowHeaderText);
                LogOutput.Instance.LogOut(LogOutput.LogCategory.InforSentence, "LoadItem " + item.RowHeaderText + ":" + this.poKeyFuncList[index].ToString());
            }

            // Shows the loaded ids in the category and function selections.
            this.SetKeyboardFuncItems();
        }

        public void ControlToMemory()
        {
            // Registers the edited list with KeyFuncMgr. Nothing is written to the settings store
            // here.
            KeyFuncMgr.Instance.Regist(this.poKeyFuncList);
        }

        private void frmSetupKeyFunction_Load(object sender, EventArgs e)
        {
            // リサイズ直後を綺麗にするための細工
            this.tabKeyFnc.SelectedIndex = 1;
            this.tabKeyFnc.SelectedIndex = 0;

            // Stretches each tab's inner panel to the current size of its page.
            this.pnlKeyFnc1.Size = new System.Drawing.Size(this.pageKeyFnc1.Size.Width, this.pageKeyFnc1.Size.Height);
            this.pnlKeyFnc2.Size = new System.Drawing.Size(this.pageKeyFnc2.Size.Width, this.pageKeyFnc2.Size.Height);
        }

        public void SetKeyboardFuncCategories()
        {
            // The type chooses the device list that becomes the category choices.
            SystemSetting.MicroscopeType type = SystemSetting.Instance.GetMicroscopeType();
            string[] devices;

            if (type == SystemSetting.MicroscopeType.Ci_Lplus)
            {
                devices = KeyFuncMgr.TargetDeviceListForCiLplus.ToArray();
            }
            else if (type == SystemSetting.MicroscopeType.Ci_E)
            {
                devices = KeyFuncMgr.TargetDeviceListForCiE.ToArray();
            }
            else if (type == SystemSetting.MicroscopeType.Ni_U)
            {
                devices = KeyFuncMgr.TargetDeviceListForNiU.ToArray();
            }
            else
            {
                devices = KeyFuncMgr.TargetDeviceList.ToArray();
            }

            // Every row on both tabs gets the same list. Each list is cleared first, so repeated
            // calls do not pile up duplicate entries.
            foreach (var item in this.layoutFnc1.Controls.OfType<MisaRo.KeyFuncCtrl>())
            {
                item.Category.Items.Clear();
                item.Category.Items.AddRange(devices);
            }
            foreach (var item in this.layoutFnc2.Controls.OfType<MisaRo.KeyFuncCtrl>())
            {
                item.Category.Items.Clear();
                item.Category.Items.AddRange(devices);
            }
        }

        /// <summary>
        /// For each row, reads its stored job id and maps it to a category index through the type's
        /// CategoListFromJobId table, then selects that category. SetFocusFunctionItems then loads
        /// that category's functions and selects the one whose id matches. For example, if the F5
        /// slot holds id 12 and the table maps 12 to category 2, the row shows category 2 and the
        /// function at 12's position in category 2's id list.
        /// </summary>
        private void SetKeyboardFuncItems()
        {
            SystemSetting.MicroscopeType type = SystemSetting.Instance.GetMicroscopeType();

            foreach (MisaRo.KeyFuncCtrl item in this.layoutFnc1.Controls.OfType<MisaRo.KeyFuncCtrl>())
            {
                // The slot is the header's position in KeyFuncString, so every row header must
                // appear there.
                int index = KeyFuncMgr.KeyFuncString.IndexOf(item.RowHeaderText);

                if (type == SystemSetting.MicroscopeType.Ci_Lplus)
                {
                    item.Category.SelectedIndex = (int)KeyFuncMgr.CategoListFromJobIdForCiLplus[this.poKeyFuncList[index]];
                }
                else if (type == SystemSetting.MicroscopeType.Ci_E)
                {
                    item.Category.SelectedIndex = (int)KeyFuncMgr.CategoListFromJobIdForCiE[this.poKeyFuncList[index]];
                }
                else if (type == SystemSetting.MicroscopeType.Ni_U)
                {
                    item.Category.SelectedIndex = (int)KeyFuncMgr.CategoListFromJobIdForNiU[this.poKeyFuncList[index]];
                }
                else
                {
                    item.Category.SelectedIndex = (int)KeyFuncMgr.CategoListFromJobId[this.poKeyFuncList[index]];
                }
                // Runs after the category is set, because it reads Category.SelectedIndex to pick
                // the function list.
                this.SetFocusFunctionItems(item);
            }

            // The same steps for the function-key rows on the second tab.
            foreach (MisaRo.KeyFuncCtrl item in this.layoutFnc2.Controls.OfType<MisaRo.KeyFuncCtrl>())
            {
                int index = KeyFuncMgr.KeyFuncString.IndexOf(item.RowHeaderText);

                if (type == SystemSetting.MicroscopeType.Ci_Lplus)
                {
                    item.Category.SelectedIndex = (int)KeyFuncMgr.CategoListFromJobIdForCiLplus[this.poKeyFuncList[index]];
                }
                else if (type == SystemSetting.MicroscopeType.Ci_E)
                {
                    item.Category.SelectedIndex = (int)KeyFuncMgr.CategoListFromJobIdForCiE[this.poKeyFuncList[index]];                    
                }
                else if (type == SystemSetting.MicroscopeType.Ni_U)
                {
                    item.Category.SelectedIndex = (int)KeyFuncMgr.CategoListFromJobIdForNiU[this.poKeyFuncList[index]];
                }
                else
                {
                    item.Category.SelectedIndex = (int)KeyFuncMgr.CategoListFromJobId[this.poKeyFuncList[index]];
                }
                this.SetFocusFunctionItems(item);
            }
        }

        /// <summary>
        /// A sender that is not a KeyFuncCtrl is ignored. Otherwise the row's function list is
        /// rebuilt for the new category.
        /// </summary>
        private void keyFnc_CategorySelectedIndexChanged(object sender, EventArgs e)
        {
            MisaRo.KeyFuncCtrl target = sender as MisaRo.KeyFuncCtrl;
            if (target == null)
            {
                return;
            }

            this.SetFunctionItems(target);
        }

        /// <summary>
        /// Stores the job id of the function just chosen in the row's slot. The function's position
        /// in the list maps to the id at the same position in the category's job id table.
        /// </summary>
        private void keyFnc_FunctionSelectedIndexChanged(object sender, EventArgs e)
        {
            SystemSetting.MicroscopeType type = SystemSetting.Instance.GetMicroscopeType();

            MisaRo.KeyFuncCtrl target = sender as MisaRo.KeyFuncCtrl;
            if (target == null)
            {
                return;
            }
            int cateoIndex = target.Category.SelectedIndex;
            int keyfunctionIndex = 0;

            // The index is -1 when the function list has no selection, for example after its items
            // are cleared. Returning here leaves the slot unchanged.
            if(target.Function.SelectedIndex == -1)
            {
                return;
            }

            keyfunctionIndex = KeyFuncMgr.KeyFuncString.IndexOf(target.RowHeaderText);
            // Logs the id that is about to be replaced.
            LogOutput.Instance.LogOut(LogOutput.LogCategory.InforSentence, "SetKeyFunction:" + this.poKeyFuncList[keyfunctionIndex].ToString());

            // The category is checked against the int-keyed function table before it is cast to
            // uint for the job id table. A category with no entry leaves the slot unchanged. For
            // example, position 1 in a category whose ids are {10, 11, 12} stores 11.
            if (type == SystemSetting.MicroscopeType.Ci_Lplus)
            {
                if (KeyFuncMgr.FuncListForCiLplus.ContainsKey(cateoIndex))
                {
                    var funcjobids = KeyFuncMgr.FuncJobIdListForCiLplus[(uint)cateoIndex];
                    this.poKeyFuncList[keyfunctionIndex] = funcjobids[target.Function.SelectedIndex];
                }
            }
            else if (type == SystemSetting.MicroscopeType.Ci_E)
            {
                if (KeyFuncMgr.FuncListForCiE.ContainsKey(cateoIndex))
                {
                    var keyjobIDs = KeyFuncMgr.FuncJobIdListForCiE[(uint)cateoIndex];
                    this.poKeyFuncList[keyfunctionIndex] = keyjobIDs[target.Function.SelectedIndex];
                }
            }
            else if (type == SystemSetting.MicroscopeType.Ni_U)
            {
                if (KeyFuncMgr.FuncListForNiU.ContainsKey(cateoIndex))
                {
                    var keyjobIDs = KeyFuncMgr.FuncJobIdListForNiU[(uint)cateoIndex];
                    this.poKeyFuncList[keyfunctionIndex] = keyjobIDs[target.Function.SelectedIndex];
                }
            }
            else
            {
                if (KeyFuncMgr.FuncList.ContainsKey(cateoIndex))
                {
                    var funcjobids = KeyFuncMgr.FuncJobIdList[(uint)cateoIndex];
                    this.poKeyFuncList[keyfunctionIndex] = funcjobids[target.Function.SelectedIndex];
                }
                
            }
        }

        /// <summary>
        /// Used when the user changes a category: replaces the function list with the new
        /// category's functions, selects the first one and stores its job id. Changing the category
        /// therefore always resets that key to the first function of the new category.
        /// </summary>
        private void SetFunctionItems(MisaRo.KeyFuncCtrl target)
        {
            SystemSetting.MicroscopeType type = SystemSetting.Instance.GetMicroscopeType();

            int selectedIndex = target.Category.SelectedIndex;
            
            if (type == SystemSetting.MicroscopeType.Ci_Lplus)
            {
                if (KeyFuncMgr.FuncListForCiLplus.ContainsKey(selectedIndex))
                {
                    var funcItems = KeyFuncMgr.FuncListForCiLplus[selectedIndex];

                    target.Function.Items.Clear();
                    target.Function.Items.AddRange(funcItems.ToArray());
                    target.Function.SelectedIndex = 0;

                    var index = KeyFuncMgr.KeyFuncString.IndexOf(target.RowHeaderText);
                    var funcjobids = KeyFuncMgr.FuncJobIdListForCiLplus[(uint)selectedIndex];
                    // The id at position 0 is written here directly, so the slot matches the
                    // selection just made.
                    this.poKeyFuncList[index] = funcjobids[target.Function.SelectedIndex];
                }
            }
            else if (type == SystemSetting.MicroscopeType.Ci_E)
            {
                if (KeyFuncMgr.FuncListForCiE.ContainsKey(selectedIndex))
                {
                    var funcItems = KeyFuncMgr.FuncListForCiE[selectedIndex];

                    target.Function.Items.Clear();
                    target.Function.Items.AddRange(funcItems.ToArray());
                    target.Function.SelectedIndex = 0;

                    var index = KeyFuncMgr.KeyFuncString.IndexOf(target.RowHeaderText);
                    var keyjobIDs = KeyFuncMgr.FuncJobIdListForCiE[(uint)selectedIndex];
                    this.poKeyFuncList[index] = keyjobIDs[target.Function.SelectedIndex];
                }
            }
            else if (type == SystemSetting.MicroscopeType.Ni_U)
            {
                // The Ni_U tables, with the same steps as above.
                if (KeyFuncMgr.FuncListForNiU.ContainsKey(selectedIndex))
                {
                    var funcItems = KeyFuncMgr.FuncListForNiU[selectedIndex];

                    target.Function.Items.Clear();
                    target.Function.Items.AddRange(funcItems.ToArray());
                    target.Function.SelectedIndex = 0;

                    var index = KeyFuncMgr.KeyFuncString.IndexOf(target.RowHeaderText);
                    var keyjobIDs = KeyFuncMgr.FuncJobIdListForNiU[(uint)selectedIndex];
                    this.poKeyFuncList[index] = keyjobIDs[target.Function.SelectedIndex];
                }
            }
            else
            {
                // Every microscope type not named above uses the default tables.
                if (KeyFuncMgr.FuncList.ContainsKey(selectedIndex))
                {
                    var funcItems = KeyFuncMgr.FuncList[selectedIndex];

                    target.Function.Items.Clear();
                    target.Function.Items.AddRange(funcItems.ToArray());
                    target.Function.SelectedIndex = 0;

                    var index = KeyFuncMgr.KeyFuncString.IndexOf(target.RowHeaderText);
                    var funcjobids = KeyFuncMgr.FuncJobIdList[(uint)selectedIndex];
                    this.poKeyFuncList[index] = funcjobids[target.Function.SelectedIndex];
                }
            }
        }

        /// <summary>
        /// Used when loading: fills the function list as SetFunctionItems does, but selects the
        /// entry matching the stored id rather than always the first. It does not write the slot
        /// itself. For example, with category ids {10, 11, 12}, a stored 12 selects position 2, and
        /// a stored 13 is not found and selects position 0.
        /// </summary>
        private void SetFocusFunctionItems(MisaRo.KeyFuncCtrl target)
        {
            SystemSetting.MicroscopeType type = SystemSetting.Instance.GetMicroscopeType();

            int selectedIndex = target.Category.SelectedIndex;

            if (type == SystemSetting.MicroscopeType.Ci_Lplus)
            {
                if (KeyFuncMgr.FuncListForCiLplus.ContainsKey(selectedIndex))
                {
                    var funcItems = KeyFuncMgr.FuncListForCiLplus[selectedIndex];
                    target.Function.Items.Clear();
                    target.Function.Items.AddRange(funcItems.ToArray());

                    var index = KeyFuncMgr.KeyFuncString.IndexOf(target.RowHeaderText);
                    var funcjobids = KeyFuncMgr.FuncJobIdListForCiLplus[(uint)selectedIndex];

                    // The result is -1 when the stored id is not among this category's ids.
                    int focusindex = funcjobids.IndexOf(this.poKeyFuncList[index]);

                    if (focusindex != -1)
                    {
                        target.Function.SelectedIndex = focusindex;
                    }
                    else
                    {
                        //未登録時
                        target.Function.SelectedIndex = 0;
                    }
                }
            }
            else if (type == SystemSetting.MicroscopeType.Ci_E)
            {
                if (KeyFuncMgr.FuncListForCiE.ContainsKey(selectedIndex))
                {
                    var funcItems = KeyFuncMgr.FuncListForCiE[selectedIndex];
                    target.Function.Items.Clear();
                    target.Function.Items.AddRange(funcItems.ToArray());

                    var index = KeyFuncMgr.KeyFuncString.IndexOf(target.RowHeaderText);
                    var funcjobids = KeyFuncMgr.FuncJobIdListForCiE[(uint)selectedIndex];

                    // Searched the same way in the Ci_E id list.
                    int focusindex = funcjobids.IndexOf(this.poKeyFuncList[index]);

                    if (focusindex != -1)
                    {
                        target.Function.SelectedIndex = focusindex;
                    }
                    else
                    {
                        //未登録時
                        target.Function.SelectedIndex = 0;
                    }
                }
            }
            else if (type == SystemSetting.MicroscopeType.Ni_U)
            {
                if (KeyFuncMgr.FuncListForNiU.ContainsKey(selectedIndex))
                {
                    var funcItems = KeyFuncMgr.FuncListForNiU[selectedIndex];
                    target.Function.Items.Clear();
                    target.Function.Items.AddRange(funcItems.ToArray());

                    var index = KeyFuncMgr.KeyFuncString.IndexOf(target.RowHeaderText);
                    var funcjobids = KeyFuncMgr.FuncJobIdListForNiU[(uint)selectedIndex];

                    // Searched the same way in the Ni_U id list.
                    int focusindex = funcjobids.IndexOf(this.poKeyFuncList[index]);

                    if (focusindex != -1)
                    {
                        target.Function.SelectedIndex = focusindex;
                    }
                    else
                    {
                        //未登録時
                        target.Function.SelectedIndex = 0;
                    }
                }
            }
            else
            {
                if (KeyFuncMgr.FuncList.ContainsKey(selectedIndex))
                {
                    var funcItems = KeyFuncMgr.FuncList[selectedIndex];
                    target.Function.Items.Clear();
                    target.Function.Items.AddRange(funcItems.ToArray());

                    var index = KeyFuncMgr.KeyFuncString.IndexOf(target.RowHeaderText);
                    var funcjobids = KeyFuncMgr.FuncJobIdList[(uint)selectedIndex];

                    // Searched the same way in the default id list.
                    int focusindex = funcjobids.IndexOf(this.poKeyFuncList[index]);

                    if (focusindex != -1)
                    {
                        target.Function.SelectedIndex = focusindex;
                    }
                    else
                    {
                        //未登録時
                        target.Function.SelectedIndex = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Registers first, so that the UpdateDatas call that follows reloads and shows what was
        /// just registered. Saving and the confirmation come only after that.
        /// </summary>
        private void btnApply_Click(object sender, EventArgs e)
        {
            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, "Apply");

            this.ControlToMemory();

            this.UpdateDatas();

            // Saves the application's user settings.
            Properties.Settings.Default.Save();
            //成功ログ出力
            LogOutput.Instance.LogOut(LogOutput.LogCategory.InforSentence, "*** Apply End ***");

            // The message is shown with the form as its owner.
            MessageBox.Show(this,
                            "Setting Completed.",
                            "Key Function Settings",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Discards unregistered edits by reloading the list from KeyFuncMgr and resetting every
        /// row. Nothing is saved.
        /// </summary>
        private void btnUndo_Click(object sender, EventArgs e)
        {
            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, "Undo");

            this.UpdateDatas();

            LogOutput.Instance.LogOut(LogOutput.LogCategory.InforSentence, "*** Undo End ***");
        }
    }
}
