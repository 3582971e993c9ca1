/*
 * Collects the form's numbered text boxes and combo boxes into index-ordered lists, so that other
 * code can reach a control by number instead of by field name. Each of the five methods fills one
 * list by appending controls in ascending suffix order, which makes list index equal to suffix
 * minus one. The two 50-entry channel lists end at their last control. The three 128-row lists
 * (RemuxTextboxList, Lcn_tam_liste, RemuxComboBoxList) each get a 129th control created on the
 * spot. The methods touch different lists, so their order among themselves does not matter, but
 * each must run after the form's controls exist and only once.
 */
#region Using Directives

using System.Windows.Forms;
using System.Management;

#endregion Using Directives

#pragma warning disable 1591

namespace WindowsFormsApplication1
{
public partial class Form1 : Form
{
#region Methods

/// <summary>
/// Appends the 50 textBox_alici3kanal fields to Alici3TextboxList, so index k holds kanal(k + 1);
/// for example, index 0 is textBox_alici3kanal1 and index 49 is textBox_alici3kanal50. Nothing is
/// cleared first, so a second call appends the same 50 controls again, giving 100 entries where
/// index 50 repeats index 0. Add stores whatever each field holds at call time, so a field not yet
/// assigned would be stored as null.
/// </summary>
private void ALICI3_TEXTBOX_OLUSTUR()
{
// The first Add fixes the base of the numbering: channel 1 sits at index 0, so turning a channel
// number into an index means subtracting one.
Alici3TextboxList.Add(textBox_alici3kanal1);
Alici3TextboxList.Add(textBox_alici3kanal2);
Alici3TextboxList.Add(textBox_alici3kanal3);
Alici3TextboxList.Add(textBox_alici3kanal4);
Alici3TextboxList.Add(textBox_alici3kanal5);
Alici3TextboxList.Add(textBox_alici3kanal6);
Alici3TextboxList.Add(textBox_alici3kanal7);
Alici3TextboxList.Add(textBox_alici3kanal8);
Alici3TextboxList.Add(textBox_alici3kanal9);
Alici3TextboxList.Add(textBox_alici3kanal10);
Alici3TextboxList.Add(textBox_alici3kanal11);
Alici3TextboxList.Add(textBox_alici3kanal12);
Alici3TextboxList.Add(textBox_alici3kanal13);
Alici3TextboxList.Add(textBox_alici3kanal14);
Alici3TextboxList.Add(textBox_alici3kanal15);
Alici3TextboxList.Add(textBox_alici3kanal16);
Alici3TextboxList.Add(textBox_alici3kanal17);
Alici3TextboxList.Add(textBox_alici3kanal18);
Alici3TextboxList.Add(textBox_alici3kanal19);
Alici3TextboxList.Add(textBox_alici3kanal20);
Alici3TextboxList.Add(textBox_alici3kanal21);
Alici3TextboxList.Add(textBox_alici3kanal22);
Alici3TextboxList.Add(textBox_alici3kanal23);
Alici3TextboxList.Add(textBox_alici3kanal24);
Alici3TextboxList.Add(textBox_alici3kanal25);
Alici3TextboxList.Add(textBox_alici3kanal26);
// The Adds must stay in strict suffix order. Moving or dropping one shifts every later channel by
// one index, so code asking for channel 27 at index 26 would get a different box.
Alici3TextboxList.Add(textBox_alici3kanal27);
Alici3TextboxList.Add(textBox_alici3kanal28);
Alici3TextboxList.Add(textBox_alici3kanal29);
Alici3TextboxList.Add(textBox_alici3kanal30);
Alici3TextboxList.Add(textBox_alici3kanal31);
Alici3TextboxList.Add(textBox_alici3kanal32);
Alici3TextboxList.Add(textBox_alici3kanal33);
Alici3TextboxList.Add(textBox_alici3kanal34);
Alici3TextboxList.Add(textBox_alici3kanal35);
Alici3TextboxList.Add(textBox_alici3kanal36);
Alici3TextboxList.Add(textBox_alici3kanal37);
Alici3TextboxList.Add(textBox_alici3kanal38);
Alici3TextboxList.Add(textBox_alici3kanal39);
Alici3TextboxList.Add(textBox_alici3kanal40);
Alici3TextboxList.Add(textBox_alici3kanal41);
Alici3TextboxList.Add(textBox_alici3kanal42);
Alici3TextboxList.Add(textBox_alici3kanal43);
Alici3TextboxList.Add(textBox_alici3kanal44);
Alici3TextboxList.Add(textBox_alici3kanal45);
Alici3TextboxList.Add(textBox_alici3kanal46);
Alici3TextboxList.Add(textBox_alici3kanal47);
Alici3TextboxList.Add(textBox_alici3kanal48);
Alici3TextboxList.Add(textBox_alici3kanal49);
// This is the last of exactly 50 entries. Unlike the three 128-row lists, no spare control
// follows, so the highest valid index is 49, and a step that reads the entry after index i must
// stop at i = 48.
Alici3TextboxList.Add(textBox_alici3kanal50);
}

/// <summary>
/// Follows the same pattern as ALICI3_TEXTBOX_OLUSTUR, filling Alici4TextboxList with the 50
/// textBox_alici4kanal fields, with index = channel - 1 and no trailing slot. Because both lists
/// use the same base and length, one index value picks the same channel number in each; for
/// example, index 9 is textBox_alici3kanal10 in one list and textBox_alici4kanal10 in the other.
/// Calling this twice doubles the list in the same way.
/// </summary>
private void ALICI4_TEXTBOX_OLUSTUR()
{
// Index 0 here is channel 1 of this group, matching index 0 of Alici3TextboxList.
Alici4TextboxList.Add(textBox_alici4kanal1);
Alici4TextboxList.Add(textBox_alici4kanal2);
Alici4TextboxList.Add(textBox_alici4kanal3);
Alici4TextboxList.Add(textBox_alici4kanal4);
Alici4TextboxList.Add(textBox_alici4kanal5);
Alici4TextboxList.Add(textBox_alici4kanal6);
Alici4TextboxList.Add(textBox_alici4kanal7);
Alici4TextboxList.Add(textBox_alici4kanal8);
Alici4TextboxList.Add(textBox_alici4kanal9);
Alici4TextboxList.Add(textBox_alici4kanal10);
Alici4TextboxList.Add(textBox_alici4kanal11);
Alici4TextboxList.Add(textBox_alici4kanal12);
Alici4TextboxList.Add(textBox_alici4kanal13);
Alici4TextboxList.Add(textBox_alici4kanal14);
Alici4TextboxList.Add(textBox_alici4kanal15);
Alici4TextboxList.Add(textBox_alici4kanal16);
Alici4TextboxList.Add(textBox_alici4kanal17);
Alici4TextboxList.Add(textBox_alici4kanal18);
Alici4TextboxList.Add(textBox_alici4kanal19);
Alici4TextboxList.Add(textBox_alici4kanal20);
Alici4TextboxList.Add(textBox_alici4kanal21);
Alici4TextboxList.Add(textBox_alici4kanal22);
Alici4TextboxList.Add(textBox_alici4kanal23);
Alici4TextboxList.Add(textBox_alici4kanal24);
// Suffix order matters as above: textBox_alici4kanal25 must land at index 24 for channel
// arithmetic to hold.
Alici4TextboxList.Add(textBox_alici4kanal25);
Alici4TextboxList.Add(textBox_alici4kanal26);
Alici4TextboxList.Add(textBox_alici4kanal27);
Alici4TextboxList.Add(textBox_alici4kanal28);
Alici4TextboxList.Add(textBox_alici4kanal29);
Alici4TextboxList.Add(textBox_alici4kanal30);
Alici4TextboxList.Add(textBox_alici4kanal31);
Alici4TextboxList.Add(textBox_alici4kanal32);
Alici4TextboxList.Add(textBox_alici4kanal33);
Alici4TextboxList.Add(textBox_alici4kanal34);
Alici4TextboxList.Add(textBox_alici4kanal35);
Alici4TextboxList.Add(textBox_alici4kanal36);
Alici4TextboxList.Add(textBox_alici4kanal37);
Alici4TextboxList.Add(textBox_alici4kanal38);
Alici4TextboxList.Add(textBox_alici4kanal39);
Alici4TextboxList.Add(textBox_alici4kanal40);
Alici4TextboxList.Add(textBox_alici4kanal41);
Alici4TextboxList.Add(textBox_alici4kanal42);
Alici4TextboxList.Add(textBox_alici4kanal43);
Alici4TextboxList.Add(textBox_alici4kanal44);
Alici4TextboxList.Add(textBox_alici4kanal45);
Alici4TextboxList.Add(textBox_alici4kanal46);
Alici4TextboxList.Add(textBox_alici4kanal47);
Alici4TextboxList.Add(textBox_alici4kanal48);
Alici4TextboxList.Add(textBox_alici4kanal49);
// This closes the list at 50 entries, indices 0 to 49, with nothing appended after it.
Alici4TextboxList.Add(textBox_alici4kanal50);
}

/// <summary>
/// Fills RemuxTextboxList with textBox_remux1 to textBox_remux128 and then one extra box, for 129
/// entries at indices 0 to 128. Lcn_tam_liste and RemuxComboBoxList are built the same way, so
/// index i refers to the same row i + 1 in all three. For example, index 5 is textBox_remux6,
/// textBox_lcn6 and comboBox_verici6. Reordering, adding or removing any Add here without doing the
/// same in the other two methods breaks that alignment. A second call appends another 129 entries.
/// </summary>
private void REMUX_TEXTBOX_OLUSTUR()
{
// Row 1 is index 0. The same position in Lcn_tam_liste and RemuxComboBoxList holds that row's
// other controls.
RemuxTextboxList.Add(textBox_remux1);
RemuxTextboxList.Add(textBox_remux2);
RemuxTextboxList.Add(textBox_remux3);
RemuxTextboxList.Add(textBox_remux4);
RemuxTextboxList.Add(textBox_remux5);
RemuxTextboxList.Add(textBox_remux6);
RemuxTextboxList.Add(textBox_remux7);
RemuxTextboxList.Add(textBox_remux8);
RemuxTextboxList.Add(textBox_remux9);
RemuxTextboxList.Add(textBox_remux10);
RemuxTextboxList.Add(textBox_remux11);
RemuxTextboxList.Add(textBox_remux12);
RemuxTextboxList.Add(textBox_remux13);
RemuxTextboxList.Add(textBox_remux14);
RemuxTextboxList.Add(textBox_remux15);
RemuxTextboxList.Add(textBox_remux16);
RemuxTextboxList.Add(textBox_remux17);
RemuxTextboxList.Add(textBox_remux18);
RemuxTextboxList.Add(textBox_remux19);
RemuxTextboxList.Add(textBox_remux20);
RemuxTextboxList.Add(textBox_remux21);
RemuxTextboxList.Add(textBox_remux22);
RemuxTextboxList.Add(textBox_remux23);
RemuxTextboxList.Add(textBox_remux24);
RemuxTextboxList.Add(textBox_remux25);
RemuxTextboxList.Add(textBox_remux26);
RemuxTextboxList.Add(textBox_remux27);
RemuxTextboxList.Add(textBox_remux28);
RemuxTextboxList.Add(textBox_remux29);
RemuxTextboxList.Add(textBox_remux30);
RemuxTextboxList.Add(textBox_remux31);
RemuxTextboxList.Add(textBox_remux32);
RemuxTextboxList.Add(textBox_remux33);
RemuxTextboxList.Add(textBox_remux34);
RemuxTextboxList.Add(textBox_remux35);
RemuxTextboxList.Add(textBox_remux36);
RemuxTextboxList.Add(textBox_remux37);
RemuxTextboxList.Add(textBox_remux38);
RemuxTextboxList.Add(textBox_remux39);
RemuxTextboxList.Add(textBox_remux40);
RemuxTextboxList.Add(textBox_remux41);
RemuxTextboxList.Add(textBox_remux42);
RemuxTextboxList.Add(textBox_remux43);
RemuxTextboxList.Add(textBox_remux44);
RemuxTextboxList.Add(textBox_remux45);
RemuxTextboxList.Add(textBox_remux46);
RemuxTextboxList.Add(textBox_remux47);
RemuxTextboxList.Add(textBox_remux48);
RemuxTextboxList.Add(textBox_remux49);
RemuxTextboxList.Add(textBox_remux50);
RemuxTextboxList.Add(textBox_remux51);
RemuxTextboxList.Add(textBox_remux52);
RemuxTextboxList.Add(textBox_remux53);
RemuxTextboxList.Add(textBox_remux54);
RemuxTextboxList.Add(textBox_remux55);
RemuxTextboxList.Add(textBox_remux56);
RemuxTextboxList.Add(textBox_remux57);
RemuxTextboxList.Add(textBox_remux58);
RemuxTextboxList.Add(textBox_remux59);
RemuxTextboxList.Add(textBox_remux60);
RemuxTextboxList.Add(textBox_remux61);
RemuxTextboxList.Add(textBox_remux62);
RemuxTextboxList.Add(textBox_remux63);
// textBox_remux64 is index 63; halfway down, the index is still one below the suffix, as it is for
// every entry.
RemuxTextboxList.Add(textBox_remux64);
RemuxTextboxList.Add(textBox_remux65);
RemuxTextboxList.Add(textBox_remux66);
RemuxTextboxList.Add(textBox_remux67);
RemuxTextboxList.Add(textBox_remux68);
RemuxTextboxList.Add(textBox_remux69);
RemuxTextboxList.Add(textBox_remux70);
RemuxTextboxList.Add(textBox_remux71);
RemuxTextboxList.Add(textBox_remux72);
RemuxTextboxList.Add(textBox_remux73);
RemuxTextboxList.Add(textBox_remux74);
RemuxTextboxList.Add(textBox_remux75);
RemuxTextboxList.Add(textBox_remux76);
RemuxTextboxList.Add(textBox_remux77);
RemuxTextboxList.Add(textBox_remux78);
RemuxTextboxList.Add(textBox_remux79);
RemuxTextboxList.Add(textBox_remux80);
RemuxTextboxList.Add(textBox_remux81);
RemuxTextboxList.Add(textBox_remux82);
RemuxTextboxList.Add(textBox_remux83);
RemuxTextboxList.Add(textBox_remux84);
RemuxTextboxList.Add(textBox_remux85);
RemuxTextboxList.Add(textBox_remux86);
RemuxTextboxList.Add(textBox_remux87);
RemuxTextboxList.Add(textBox_remux88);
RemuxTextboxList.Add(textBox_remux89);
RemuxTextboxList.Add(textBox_remux90);
RemuxTextboxList.Add(textBox_remux91);
RemuxTextboxList.Add(textBox_remux92);
RemuxTextboxList.Add(textBox_remux93);
RemuxTextboxList.Add(textBox_remux94);
RemuxTextboxList.Add(textBox_remux95);
RemuxTextboxList.Add(textBox_remux96);
RemuxTextboxList.Add(textBox_remux97);
RemuxTextboxList.Add(textBox_remux98);
RemuxTextboxList.Add(textBox_remux99);
RemuxTextboxList.Add(textBox_remux100);
RemuxTextboxList.Add(textBox_remux101);
RemuxTextboxList.Add(textBox_remux102);
RemuxTextboxList.Add(textBox_remux103);
RemuxTextboxList.Add(textBox_remux104);
RemuxTextboxList.Add(textBox_remux105);
RemuxTextboxList.Add(textBox_remux106);
RemuxTextboxList.Add(textBox_remux107);
RemuxTextboxList.Add(textBox_remux108);
RemuxTextboxList.Add(textBox_remux109);
RemuxTextboxList.Add(textBox_remux110);
RemuxTextboxList.Add(textBox_remux111);
RemuxTextboxList.Add(textBox_remux112);
RemuxTextboxList.Add(textBox_remux113);
RemuxTextboxList.Add(textBox_remux114);
RemuxTextboxList.Add(textBox_remux115);
RemuxTextboxList.Add(textBox_remux116);
RemuxTextboxList.Add(textBox_remux117);
RemuxTextboxList.Add(textBox_remux118);
RemuxTextboxList.Add(textBox_remux119);
RemuxTextboxList.Add(textBox_remux120);
RemuxTextboxList.Add(textBox_remux121);
RemuxTextboxList.Add(textBox_remux122);
RemuxTextboxList.Add(textBox_remux123);
RemuxTextboxList.Add(textBox_remux124);
RemuxTextboxList.Add(textBox_remux125);
RemuxTextboxList.Add(textBox_remux126);
RemuxTextboxList.Add(textBox_remux127);
// textBox_remux128 is index 127, the last row shown on the form. The next Add brings Count to 129.
// The extra box is created here and not added to any Controls collection, so it is never
// displayed. Its contents change only when code writes into it.
RemuxTextboxList.Add(textBox_remux128);
// Index 128 is the always-empty slot after the last row, as in RemuxComboBoxList: the shifts
// that copy row i + 1 into row i reach it when all 128 rows are filled.
RemuxTextboxList.Add(new TextBox());
}

/// <summary>
/// Builds Lcn_tam_liste from textBox_lcn1 to textBox_lcn128 plus one extra box, mirroring
/// REMUX_TEXTBOX_OLUSTUR entry for entry. Index i is textBox_lcn(i + 1), and Count ends at 129.
/// Keeping the same length and order as RemuxTextboxList and RemuxComboBoxList lets one index
/// address a whole row across the three lists. Like the other methods, it appends without clearing,
/// and it must run after the controls are created.
/// </summary>
private void LCN_LISTE_YARAT()
{
// Index 0 is row 1, aligned with textBox_remux1 and comboBox_verici1 at index 0 of the other two
// lists.
Lcn_tam_liste.Add(textBox_lcn1);
Lcn_tam_liste.Add(textBox_lcn2);
Lcn_tam_liste.Add(textBox_lcn3);
Lcn_tam_liste.Add(textBox_lcn4);
Lcn_tam_liste.Add(textBox_lcn5);
Lcn_tam_liste.Add(textBox_lcn6);
Lcn_tam_liste.Add(textBox_lcn7);
Lcn_tam_liste.Add(textBox_lcn8);
Lcn_tam_liste.Add(textBox_lcn9);
Lcn_tam_liste.Add(textBox_lcn10);
Lcn_tam_liste.Add(textBox_lcn11);
Lcn_tam_liste.Add(textBox_lcn12);
Lcn_tam_liste.Add(textBox_lcn13);
Lcn_tam_liste.Add(textBox_lcn14);
Lcn_tam_liste.Add(textBox_lcn15);
Lcn_tam_liste.Add(textBox_lcn16);
Lcn_tam_liste.Add(textBox_lcn17);
Lcn_tam_liste.Add(textBox_lcn18);
Lcn_tam_liste.Add(textBox_lcn19);
Lcn_tam_liste.Add(textBox_lcn20);
Lcn_tam_liste.Add(textBox_lcn21);
Lcn_tam_liste.Add(textBox_lcn22);
Lcn_tam_liste.Add(textBox_lcn23);
Lcn_tam_liste.Add(textBox_lcn24);
Lcn_tam_liste.Add(textBox_lcn25);
Lcn_tam_liste.Add(textBox_lcn26);
Lcn_tam_liste.Add(textBox_lcn27);
Lcn_tam_liste.Add(textBox_lcn28);
Lcn_tam_liste.Add(textBox_lcn29);
Lcn_tam_liste.Add(textBox_lcn30);
Lcn_tam_liste.Add(textBox_lcn31);
Lcn_tam_liste.Add(textBox_lcn32);
Lcn_tam_liste.Add(textBox_lcn33);
Lcn_tam_liste.Add(textBox_lcn34);
Lcn_tam_liste.Add(textBox_lcn35);
Lcn_tam_liste.Add(textBox_lcn36);
Lcn_tam_liste.Add(textBox_lcn37);
Lcn_tam_liste.Add(textBox_lcn38);
Lcn_tam_liste.Add(textBox_lcn39);
Lcn_tam_liste.Add(textBox_lcn40);
Lcn_tam_liste.Add(textBox_lcn41);
Lcn_tam_liste.Add(textBox_lcn42);
Lcn_tam_liste.Add(textBox_lcn43);
Lcn_tam_liste.Add(textBox_lcn44);
Lcn_tam_liste.Add(textBox_lcn45);
Lcn_tam_liste.Add(textBox_lcn46);
Lcn_tam_liste.Add(textBox_lcn47);
Lcn_tam_liste.Add(textBox_lcn48);
Lcn_tam_liste.Add(textBox_lcn49);
Lcn_tam_liste.Add(textBox_lcn50);
Lcn_tam_liste.Add(textBox_lcn51);
Lcn_tam_liste.Add(textBox_lcn52);
Lcn_tam_liste.Add(textBox_lcn53);
Lcn_tam_liste.Add(textBox_lcn54);
Lcn_tam_liste.Add(textBox_lcn55);
Lcn_tam_liste.Add(textBox_lcn56);
Lcn_tam_liste.Add(textBox_lcn57);
Lcn_tam_liste.Add(textBox_lcn58);
Lcn_tam_liste.Add(textBox_lcn59);
Lcn_tam_liste.Add(textBox_lcn60);
Lcn_tam_liste.Add(textBox_lcn61);
Lcn_tam_liste.Add(textBox_lcn62);
Lcn_tam_liste.Add(textBox_lcn63);
// textBox_lcn64 lands at index 63, the same position that textBox_remux64 holds in
// RemuxTextboxList.
Lcn_tam_liste.Add(textBox_lcn64);
Lcn_tam_liste.Add(textBox_lcn65);
Lcn_tam_liste.Add(textBox_lcn66);
Lcn_tam_liste.Add(textBox_lcn67);
Lcn_tam_liste.Add(textBox_lcn68);
Lcn_tam_liste.Add(textBox_lcn69);
Lcn_tam_liste.Add(textBox_lcn70);
Lcn_tam_liste.Add(textBox_lcn71);
Lcn_tam_liste.Add(textBox_lcn72);
Lcn_tam_liste.Add(textBox_lcn73);
Lcn_tam_liste.Add(textBox_lcn74);
Lcn_tam_liste.Add(textBox_lcn75);
Lcn_tam_liste.Add(textBox_lcn76);
Lcn_tam_liste.Add(textBox_lcn77);
Lcn_tam_liste.Add(textBox_lcn78);
Lcn_tam_liste.Add(textBox_lcn79);
Lcn_tam_liste.Add(textBox_lcn80);
Lcn_tam_liste.Add(textBox_lcn81);
Lcn_tam_liste.Add(textBox_lcn82);
Lcn_tam_liste.Add(textBox_lcn83);
Lcn_tam_liste.Add(textBox_lcn84);
Lcn_tam_liste.Add(textBox_lcn85);
Lcn_tam_liste.Add(textBox_lcn86);
Lcn_tam_liste.Add(textBox_lcn87);
Lcn_tam_liste.Add(textBox_lcn88);
Lcn_tam_liste.Add(textBox_lcn89);
Lcn_tam_liste.Add(textBox_lcn90);
Lcn_tam_liste.Add(textBox_lcn91);
Lcn_tam_liste.Add(textBox_lcn92);
Lcn_tam_liste.Add(textBox_lcn93);
Lcn_tam_liste.Add(textBox_lcn94);
Lcn_tam_liste.Add(textBox_lcn95);
Lcn_tam_liste.Add(textBox_lcn96);
Lcn_tam_liste.Add(textBox_lcn97);
Lcn_tam_liste.Add(textBox_lcn98);
Lcn_tam_liste.Add(textBox_lcn99);
Lcn_tam_liste.Add(textBox_lcn100);
Lcn_tam_liste.Add(textBox_lcn101);
Lcn_tam_liste.Add(textBox_lcn102);
Lcn_tam_liste.Add(textBox_lcn103);
Lcn_tam_liste.Add(textBox_lcn104);
Lcn_tam_liste.Add(textBox_lcn105);
Lcn_tam_liste.Add(textBox_lcn106);
Lcn_tam_liste.Add(textBox_lcn107);
Lcn_tam_liste.Add(textBox_lcn108);
Lcn_tam_liste.Add(textBox_lcn109);
Lcn_tam_liste.Add(textBox_lcn110);
Lcn_tam_liste.Add(textBox_lcn111);
Lcn_tam_liste.Add(textBox_lcn112);
Lcn_tam_liste.Add(textBox_lcn113);
Lcn_tam_liste.Add(textBox_lcn114);
Lcn_tam_liste.Add(textBox_lcn115);
Lcn_tam_liste.Add(textBox_lcn116);
Lcn_tam_liste.Add(textBox_lcn117);
Lcn_tam_liste.Add(textBox_lcn118);
Lcn_tam_liste.Add(textBox_lcn119);
Lcn_tam_liste.Add(textBox_lcn120);
Lcn_tam_liste.Add(textBox_lcn121);
Lcn_tam_liste.Add(textBox_lcn122);
Lcn_tam_liste.Add(textBox_lcn123);
Lcn_tam_liste.Add(textBox_lcn124);
Lcn_tam_liste.Add(textBox_lcn125);
Lcn_tam_liste.Add(textBox_lcn126);
Lcn_tam_liste.Add(textBox_lcn127);
// textBox_lcn128 is index 127, the final visible row. The new TextBox appended next sits at index
// 128 and is never put on the form.
Lcn_tam_liste.Add(textBox_lcn128);
// Index 128 is the always-empty slot after the last row, as in RemuxComboBoxList: the shifts
// that copy row i + 1 into row i reach it when all 128 rows are filled.
Lcn_tam_liste.Add(new TextBox());
}

/// <summary>
/// Fills RemuxComboBoxList with comboBox_verici1 to comboBox_verici128 and one extra combo box,
/// giving 129 entries, indices 0 to 128, in the same row order as RemuxTextboxList and
/// Lcn_tam_liste. Index i is comboBox_verici(i + 1); for example, index 127 is comboBox_verici128.
/// A second call appends a second set of 129, so anything indexing past 128 would then reach
/// repeated controls rather than failing.
/// </summary>
private void REMUX_COMBOBOX_OLUSTUR()
{
// Row 1 is index 0, lining up with the first entry of the two text box lists.
RemuxComboBoxList.Add(comboBox_verici1);
RemuxComboBoxList.Add(comboBox_verici2);
RemuxComboBoxList.Add(comboBox_verici3);
RemuxComboBoxList.Add(comboBox_verici4);
RemuxComboBoxList.Add(comboBox_verici5);
RemuxComboBoxList.Add(comboBox_verici6);
RemuxComboBoxList.Add(comboBox_verici7);
RemuxComboBoxList.Add(comboBox_verici8);
RemuxComboBoxList.Add(comboBox_verici9);
RemuxComboBoxList.Add(comboBox_verici10);
RemuxComboBoxList.Add(comboBox_verici11);
RemuxComboBoxList.Add(comboBox_verici12);
RemuxComboBoxList.Add(comboBox_verici13);
RemuxComboBoxList.Add(comboBox_verici14);
RemuxComboBoxList.Add(comboBox_verici15);
RemuxComboBoxList.Add(comboBox_verici16);
RemuxComboBoxList.Add(comboBox_verici17);
RemuxComboBoxList.Add(comboBox_verici18);
RemuxComboBoxList.Add(comboBox_verici19);
RemuxComboBoxList.Add(comboBox_verici20);
RemuxComboBoxList.Add(comboBox_verici21);
RemuxComboBoxList.Add(comboBox_verici22);
RemuxComboBoxList.Add(comboBox_verici23);
RemuxComboBoxList.Add(comboBox_verici24);
RemuxComboBoxList.Add(comboBox_verici25);
RemuxComboBoxList.Add(comboBox_verici26);
RemuxComboBoxList.Add(comboBox_verici27);
RemuxComboBoxList.Add(comboBox_verici28);
RemuxComboBoxList.Add(comboBox_verici29);
RemuxComboBoxList.Add(comboBox_verici30);
RemuxComboBoxList.Add(comboBox_verici31);
RemuxComboBoxList.Add(comboBox_verici32);
RemuxComboBoxList.Add(comboBox_verici33);
RemuxComboBoxList.Add(comboBox_verici34);
RemuxComboBoxList.Add(comboBox_verici35);
RemuxComboBoxList.Add(comboBox_verici36);
RemuxComboBoxList.Add(comboBox_verici37);
RemuxComboBoxList.Add(comboBox_verici38);
RemuxComboBoxList.Add(comboBox_verici39);
RemuxComboBoxList.Add(comboBox_verici40);
RemuxComboBoxList.Add(comboBox_verici41);
RemuxComboBoxList.Add(comboBox_verici42);
RemuxComboBoxList.Add(comboBox_verici43);
RemuxComboBoxList.Add(comboBox_verici44);
RemuxComboBoxList.Add(comboBox_verici45);
RemuxComboBoxList.Add(comboBox_verici46);
RemuxComboBoxList.Add(comboBox_verici47);
RemuxComboBoxList.Add(comboBox_verici48);
RemuxComboBoxList.Add(comboBox_verici49);
RemuxComboBoxList.Add(comboBox_verici50);
RemuxComboBoxList.Add(comboBox_verici51);
RemuxComboBoxList.Add(comboBox_verici52);
RemuxComboBoxList.Add(comboBox_verici53);
RemuxComboBoxList.Add(comboBox_verici54);
RemuxComboBoxList.Add(comboBox_verici55);
RemuxComboBoxList.Add(comboBox_verici56);
RemuxComboBoxList.Add(comboBox_verici57);
RemuxComboBoxList.Add(comboBox_verici58);
RemuxComboBoxList.Add(comboBox_verici59);
RemuxComboBoxList.Add(comboBox_verici60);
RemuxComboBoxList.Add(comboBox_verici61);
RemuxComboBoxList.Add(comboBox_verici62);
RemuxComboBoxList.Add(comboBox_verici63);
// comboBox_verici64 is index 63. Each Add must keep suffix order, or the combo box for a row stops
// matching that row's remux and lcn boxes.
RemuxComboBoxList.Add(comboBox_verici64);
RemuxComboBoxList.Add(comboBox_verici65);
RemuxComboBoxList.Add(comboBox_verici66);
RemuxComboBoxList.Add(comboBox_verici67);
RemuxComboBoxList.Add(comboBox_verici68);
RemuxComboBoxList.Add(comboBox_verici69);
RemuxComboBoxList.Add(comboBox_verici70);
RemuxComboBoxList.Add(comboBox_verici71);
RemuxComboBoxList.Add(comboBox_verici72);
RemuxComboBoxList.Add(comboBox_verici73);
RemuxComboBoxList.Add(comboBox_verici74);
RemuxComboBoxList.Add(comboBox_verici75);
RemuxComboBoxList.Add(comboBox_verici76);
RemuxComboBoxList.Add(comboBox_verici77);
RemuxComboBoxList.Add(comboBox_verici78);
RemuxComboBoxList.Add(comboBox_verici79);
RemuxComboBoxList.Add(comboBox_verici80);
RemuxComboBoxList.Add(comboBox_verici81);
RemuxComboBoxList.Add(comboBox_verici82);
RemuxComboBoxList.Add(comboBox_verici83);
RemuxComboBoxList.Add(comboBox_verici84);
RemuxComboBoxList.Add(comboBox_verici85);
RemuxComboBoxList.Add(comboBox_verici86);
RemuxComboBoxList.Add(comboBox_verici87);
RemuxComboBoxList.Add(comboBox_verici88);
RemuxComboBoxList.Add(comboBox_verici89);
RemuxComboBoxList.Add(comboBox_verici90);
RemuxComboBoxList.Add(comboBox_verici91);
RemuxComboBoxList.Add(comboBox_verici92);
RemuxComboBoxList.Add(comboBox_verici93);
RemuxComboBoxList.Add(comboBox_verici94);
RemuxComboBoxList.Add(comboBox_verici95);
RemuxComboBoxList.Add(comboBox_verici96);
RemuxComboBoxList.Add(comboBox_verici97);
RemuxComboBoxList.Add(comboBox_verici98);
RemuxComboBoxList.Add(comboBox_verici99);
RemuxComboBoxList.Add(comboBox_verici100);
RemuxComboBoxList.Add(comboBox_verici101);
RemuxComboBoxList.Add(comboBox_verici102);
RemuxComboBoxList.Add(comboBox_verici103);
RemuxComboBoxList.Add(comboBox_verici104);
RemuxComboBoxList.Add(comboBox_verici105);
RemuxComboBoxList.Add(comboBox_verici106);
RemuxComboBoxList.Add(comboBox_verici107);
RemuxComboBoxList.Add(comboBox_verici108);
RemuxComboBoxList.Add(comboBox_verici109);
RemuxComboBoxList.Add(comboBox_verici110);
RemuxComboBoxList.Add(comboBox_verici111);
RemuxComboBoxList.Add(comboBox_verici112);
RemuxComboBoxList.Add(comboBox_verici113);
RemuxComboBoxList.Add(comboBox_verici114);
RemuxComboBoxList.Add(comboBox_verici115);
RemuxComboBoxList.Add(comboBox_verici116);
RemuxComboBoxList.Add(comboBox_verici117);
RemuxComboBoxList.Add(comboBox_verici118);
RemuxComboBoxList.Add(comboBox_verici119);
RemuxComboBoxList.Add(comboBox_verici120);
RemuxComboBoxList.Add(comboBox_verici121);
RemuxComboBoxList.Add(comboBox_verici122);
RemuxComboBoxList.Add(comboBox_verici123);
RemuxComboBoxList.Add(comboBox_verici124);
RemuxComboBoxList.Add(comboBox_verici125);
RemuxComboBoxList.Add(comboBox_verici126);
RemuxComboBoxList.Add(comboBox_verici127);
// comboBox_verici128 is index 127. The ComboBox created next is not added to any Controls
// collection, so it is never shown. Its items and selection stay as they were created unless code
// writes to them, for example when a row is copied into index 128.
RemuxComboBoxList.Add(comboBox_verici128);
// Index 128 is the always-empty slot after the last row (as in the 129-slot Tranciever
// arrays), read by the 0..128 loops and by the shifts that copy row i + 1 into row i.
RemuxComboBoxList.Add(new ComboBox());
}

#endregion Methods
}
}

#pragma warning restore 1591
