/*
 * Lets the user build the list of settings items for a modem update request and turn it into
 * bytes. The current request wrapper, picked through Model, owns the items. The grid shows these
 * items through itemsBindingSource. Selecting a row fills editorPanel with that item's editors and
 * stores their starting values in originalValues. The tool strip combos pick the profile type,
 * profile number and item type for Add, and Update writes the editor values back into the request.
 * GetData checks the current editors before asking the request for its bytes, and Password writes
 * into whichever request is current, so it belongs after Model.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Ixretec.RemoteUpdateEditor.Editors;


namespace Ixretec.RemoteUpdateEditor
{
  public class RemoteUpdateEditor : UserControl
  {
    /// <summary>
    /// Read by every handler without a null check. The constructor gives it a default request, and
    /// only the Model setter replaces it.
    /// </summary>
    UpdateRequestWrapper request;

    BindingSource itemsBindingSource;

    /// <summary>
    /// Index 0 is always the "Other" entry, whose Value is null. Wherever the current entry's Value
    /// is null, the request is called with a null profile type instead of the entry.
    /// </summary>
    BindingSource profileTypesBindingSource;
    BindingList<NamedEnum> profileTypes;

    BindingSource profileNumbersBindingSource;
    BindingList<byte> profileNumbers;

    BindingSource itemTypesBindingSource;
    BindingList<NamedEnum> itemTypes;

    /// <summary>
    /// Holds one value per editor, in the order the request returned the editors, so index i
    /// matches GetEditor(i). It is taken when an item becomes current and again after each
    /// successful Update, and HasCurrentValueChanged compares against it.
    /// </summary>
    List<object> originalValues;


    /// <summary>
    /// Initializes a new instance of the <see cref="RemoteUpdateEditor"/> class.
    /// </summary>
    public RemoteUpdateEditor()
    {
      InitializeComponent();
      
      originalValues = new List<object>();
      // The default request lets every combo and handler work before Model is ever set.
      this.request = new UpdateRequest3Wrapper(UpdateRequest3Info.GetShoutGsm100());

      this.profileNumbers = new BindingList<byte>();
      this.profileNumbersBindingSource = new BindingSource();
      this.profileNumbersBindingSource.DataSource = this.profileNumbers;
      this.profileNumbersToolStripComboBox.ComboBox.DataSource = this.profileNumbersBindingSource;

      this.itemTypes = new BindingList<NamedEnum>();
      this.itemTypesBindingSource = new BindingSource();
      this.itemTypesBindingSource.DataSource = this.itemTypes;
      this.itemTypesToolStripComboBox.ComboBox.DataSource = this.itemTypesBindingSource;

      this.profileTypes = new BindingList<NamedEnum>();
      this.profileTypes.Add(new NamedEnum(null, "Other")); // always available
      this.profileTypesBindingSource = new BindingSource();
      // Subscribed before DataSource is set, so a CurrentChanged raised by binding the list
      // already fills the profile number and item type combos from the default request.
      this.profileTypesBindingSource.CurrentChanged += new EventHandler(OnProfileTypesBindingSourceCurrentChanged);
      this.profileTypesBindingSource.DataSource = this.profileTypes;
      this.profileTypesToolStripComboBox.ComboBox.DataSource = this.profileTypesBindingSource;

      this.itemsBindingSource = new BindingSource();
      this.itemsBindingSource.CurrentChanged += new EventHandler(OnItemsBindingSourceCurrentChanged);
      // Mono raises no CurrentChanged when the list gets its first item or loses its last.
      this.itemsBindingSource.ListChanged += delegate(object sender, ListChangedEventArgs e)
      {
        // For example, removing the last item leaves Count 0, so the handler clears the editors
        // and disables Update and Remove. Adding to an empty list gives Count 1 with ItemAdded, so
        // the handler builds editors for the new item.
        if (itemsBindingSource.Count == 0 || (itemsBindingSource.Count == 1 && e.ListChangedType == ListChangedType.ItemAdded))
        {
          OnItemsBindingSourceCurrentChanged(sender, e);
        }
      };
      this.itemsDataGridView.DataSource = this.itemsBindingSource;
    }


    /// <summary>
    /// Sets the model of the modem for which we'll be creating the update.
    /// </summary>
    public ModemModel Model
    {
      set
      {
        UpdateRequest3Info info = null;

        // A model with no case here leaves both request and info unchanged. The first three cases
        // build their own wrappers, and the rest share UpdateRequest3Wrapper built from info
        // below.
        switch (value)
        {
          case ModemModel.M9601Dgs100To301:
            request = new UpdateRequest0WrapperFor9601Dgs();
            break;

          case ModemModel.M9601DgsLP100:
            request = new UpdateRequest1WrapperFor9601DgsLP100();
            break;

          case ModemModel.M9601DgsLP110To125:
            request = new UpdateRequest2WrapperFor9601DgsLP();
            break;

          case ModemModel.M9602Gsm100:
            info = UpdateRequest3Info.Get9602Gsm100();
            break;

          case ModemModel.M9602Gsm120:
            info = UpdateRequest3Info.Get9602Gsm120();
            break;

          case ModemModel.M9602Gsm130To134:
            info = UpdateRequest3Info.Get9602Gsm130To134();
            break;

          case ModemModel.M9602LP100To120:
            info = UpdateRequest3Info.Get9602LP100To120();
            break;

          case ModemModel.M9602LP130To144:
            info = UpdateRequest3Info.Get9602LP130To144();
            break;

          case ModemModel.A3laXgs100:
            info = UpdateRequest3Info.GetA3laXgs100();
            break;

          case ModemModel.ShoutGsm100:
            info = UpdateRequest3Info.GetShoutGsm100();
            break;

          case ModemModel.ShoutGsm110To111:
            info = UpdateRequest3Info.GetShoutGsm110To111();
            break;

          case ModemModel.ShoutGsm112To115:
            info = UpdateRequest3Info.GetShoutGsm112To115();
            break;

          case ModemModel.ShoutTS100To125:
            info = UpdateRequest3Info.GetShoutTS100To125();
            break;

          case ModemModel.ShoutTS200To201:
            info = UpdateRequest3Info.GetShoutTS200To201();
            break;

          case ModemModel.ShoutTS210:
            info = UpdateRequest3Info.GetShoutTS210();
            break;

          case ModemModel.ShoutTSOne100:
            info = UpdateRequest3Info.GetShoutTSOne100();
            break;

          case ModemModel.ShoutNano101To119:
            info = UpdateRequest3Info.GetShoutNano101To119();
            break;

          case ModemModel.ShoutNano120To145:
            info = UpdateRequest3Info.GetShoutNano120To145();
            break;
        }

        if (info != null)
        {
          UpdateRequest3Wrapper request = new UpdateRequest3Wrapper(info);
          // Only ShoutGsm110To111 sets this flag to true. Every other info-based model sets it to
          // false.
          request.IsForShoutGsm110To111 = value == ModemModel.ShoutGsm110To111;
          this.request = request;
        }

        // Rebinding to the new request's item list lets the grid and the editors follow the
        // replaced request.
        itemsBindingSource.DataSource = request.Items;
        // Mono's grid binds its columns only when it is given a binding source that has a list.
        itemsDataGridView.DataSource = null;
        itemsDataGridView.DataSource = itemsBindingSource;

        // Removing at index 1 over and over leaves "Other" alone at index 0. For example, with
        // "Other" plus two types, two removals bring Count to 1.
        while (profileTypes.Count > 1) // except "Other"
        {
          profileTypes.RemoveAt(1);
        }
        foreach (NamedEnum profileType in request.GetProfileTypes())
        {
          profileTypes.Add(profileType);
        }
        // A model with no profile types hides the combo, so "Other" is the only selection the user
        // can have.
        if (profileTypes.Count > 1) // excluding "Other"
        {
          AutoSizeComboBox(profileTypesToolStripComboBox.Control as ComboBox);
          profileTypesToolStripComboBox.Visible = true;
        }
        else
        {
          profileTypesToolStripComboBox.Visible = false;
        }

        // Called directly because "Other" can stay current through the rebuild, so CurrentChanged
        // may not fire even though the new request offers other numbers and item types.
        UpdateGuiForProfileType(); // update the other comboboxes for the current profile type
      }
    }


    /// <summary>
    /// Sets the password for the update.
    /// </summary>
    public string Password
    {
      set
      {
        // Stored only on the current request object, and the Model setter replaces that object.
        request.Password = value;
      }
    }


    /// <summary>
    /// Constructs the update block from all the settings.
    /// </summary>
    /// <returns>
    /// <c>true</c> if the data was obtained; <c>false</c> if the user opted to cancel.
    /// </returns>
    public bool GetData(out byte[] data)
    {
      // Validation runs first, and because of the short-circuit the prompt about unapplied changes
      // appears only for valid editors.
      if (CheckCancelDueToValidation() || CheckCancelDueToChangedValue())
      {
        data = null;
        return false;
      }
      // The bytes come from the request alone, so edits never applied with Update are left out.
      data = request.GetData();
      return true;
    }


    #region Items.

    void OnItemsDataGridViewRowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
    {
      Nullable<Color> backColor, foreColor;
      // A null colour leaves that part of the row style as it is.
      request.GetItemColors(e.RowIndex, out backColor, out foreColor);

      DataGridViewCellStyle style = itemsDataGridView.Rows[e.RowIndex].DefaultCellStyle;
      if (backColor != null)
      {
        style.BackColor = (Color)backColor;
      }
      if (foreColor != null)
      {
        style.ForeColor = (Color)foreColor;
      }
    }


    void OnItemsDataGridViewRowValidating(object sender, DataGridViewCellCancelEventArgs e)
    {
      // Only runs while the grid has focus, so row changes made in code don't prompt. Setting
      // Cancel keeps the selection on the row that has unapplied edits.
      if (itemsDataGridView.Focused && CheckCancelDueToChangedValue())
      {
        e.Cancel = true;
      }
    }

    /// <summary>
    /// Rebuilds the editor panel for the newly current item, or empties it when no item is current.
    /// </summary>
    void OnItemsBindingSourceCurrentChanged(object sender, EventArgs e)
    {
      if (itemsBindingSource.Current != null)
      {
        originalValues.Clear();

        ClearEditors();

        updateToolStripButton.Enabled = true;
        removeToolStripButton.Enabled = true;



        List<Editor> editors = request.GetItemEditors(itemsBindingSource.Position);
        AdjustEditors(editors);

        // Added back to front because, with DockStyle.Top, the control added last docks topmost,
        // which puts editors[0] at the top. For example, with 3 editors, editors[2] sits at
        // Controls[0] and editors[0] at Controls[2].
        for (int i = editors.Count - 1; i >= 0; i--)
        {
          AddEditor(editors[i]);
        }

        // Read back through GetEditor after the editors are added, so the stored order matches the
        // indices HasCurrentValueChanged uses.
        for (int i = 0; i < editors.Count; i++)
        {
          originalValues.Add(GetEditor(i).ValueObject);
        }

        helpRichTextBox.Text = request.GetItemHelpString(itemsBindingSource.Position);
      }
      else
      {
        // With nothing selected, focus moves to the item type combo, the starting point for Add.
        itemTypesToolStripComboBox.Focus();

        ClearEditors();

        updateToolStripButton.Enabled = false;
        removeToolStripButton.Enabled = false;

        helpRichTextBox.Clear();
      }
    }

    #endregion

    #region ToolStrip.

    void OnProfileTypesBindingSourceCurrentChanged(object sender, EventArgs e)
    {
      UpdateGuiForProfileType();
    }


    void OnAddToolStripButtonClick(object sender, EventArgs e)
    {
      NamedEnum profileType = (NamedEnum)profileTypesBindingSource.Current;
      NamedEnum itemType = (NamedEnum)itemTypesToolStripComboBox.SelectedItem;
      // Stays 0 for "Other", where no number is parsed or needed.
      byte profile = 0;

      // Byte.TryParse accepts only 0 to 255, so "300" or an empty combo text shows the message.
      // When the profile number combo is hidden its text may be empty, and Add then fails here for
      // any profile type other than "Other".
      if (profileType.Value != null && !Byte.TryParse(profileNumbersToolStripComboBox.Text, out profile))
      {
        MessageBox.Show("Enter a valid profile number.");
        return;
      }

      // AddItem returns -1 when the same item already exists.
      if (request.AddItem(profileType.Value != null ? profileType : null, profile, itemType) == -1)
      {
        MessageBox.Show("The setting has already been added.");
      }
    }


    void OnUpdateToolStripButtonClick(object sender, EventArgs e)
    {
      itemsToolStrip.Focus();

      try
      {
        List<Editor> editors = new List<Editor>();
        for (int i = 0; i < GetEditorsCount(); i++)
        {
          editors.Add(GetEditor(i));
        }

        // On success the stored values are refreshed, so HasCurrentValueChanged reports no change
        // until the next edit.
        if (request.UpdateItem(itemsBindingSource.Position, editors.ToArray()))
        {
          for (int i = 0; i < editors.Count; i++)
          {
            originalValues[i] = editors[i].ValueObject;
          }
        }
        else
        {
          MessageBox.Show("The value is invalid.");
        }
      }
      catch (ArgumentException ex)
      {
        // Thrown by UpdateItem or by an editor's value. The stored values stay untouched, so the
        // edit still counts as unapplied.
        MessageBox.Show(ex.Message, "Invalid Value");
      }
    }


    void OnRemoveToolStripButtonClick(object sender, EventArgs e)
    {
      string warning = request.GetRemoveItemWarning(itemsBindingSource.Position);
      // An empty warning removes the item without asking. Otherwise only OK goes on.
      if (warning != String.Empty && MessageBox.Show(warning, "Warning", MessageBoxButtons.OKCancel) != DialogResult.OK)
      {
        return;
      }

      request.RemoveItem(itemsBindingSource.Position);
    }


    void OnClearToolStripButtonClick(object sender, EventArgs e)
    {
      // Resets the request without asking for confirmation.
      request.Reset();
    }

    #endregion

    #region Helper methods.

    /// <summary>
    /// Refills the profile number and item type combos from the request for the current profile
    /// type. "Other" is passed as null.
    /// </summary>
    void UpdateGuiForProfileType()
    {
      NamedEnum profileType = (NamedEnum)profileTypesBindingSource.Current;

      // Update the possible profile numbers.
      //
      profileNumbers.Clear();
      foreach (byte item in request.GetProfileNumbers(profileType.Value != null ? profileType : null))
      {
        profileNumbers.Add(item);
      }
      // With no profile numbers the combo is hidden.
      if (profileNumbers.Count > 0)
      {
        AutoSizeComboBox(profileNumbersToolStripComboBox.ComboBox);
        profileNumbersToolStripComboBox.Visible = true;
      }
      else
      {
        profileNumbersToolStripComboBox.Visible = false;
      }

      // Update the possible item types.
      //
      itemTypes.Clear();
      foreach (NamedEnum itemType in request.GetItemTypes(profileType.Value != null ? profileType : null))
      {
        itemTypes.Add(itemType);
      }
      AutoSizeComboBox(itemTypesToolStripComboBox.ComboBox);
    }


    /// <summary>
    /// Checks whether the item can be validated properly. If it can't, ask the 
    /// user whether we should cancel.
    /// </summary>
    /// <returns><c>true</c> if the process should be canceled; <c>false</c> otherwise.</returns>
    bool CheckCancelDueToValidation()
    {
      List<string> exceptions = ValidateCurrentItem();
      if (exceptions.Count > 0)
      {
        // Collects every editor's errors into one message, one per line.
        MessageBox.Show("The selected update item is invalid.\r\n\r\nErrors:\r\n" + String.Join("\r\n", exceptions.ToArray()), "Validation Failed");
        return true;
      }
      return false;
    }


    /// <summary>
    /// Checks whether the value in the GUI has changed since last applying. If it has, ask the 
    /// user whether we should cancel.
    /// </summary>
    /// <returns><c>true</c> if the process should be canceled; <c>false</c> otherwise.</returns>
    bool CheckCancelDueToChangedValue()
    {
      if (HasCurrentValueChanged())
      {
        // Any answer other than Yes cancels.
        if (MessageBox.Show("The selected update item was changed but has not been applied by using the 'Update' button. Do you want to continue without updating?", "Continue without updating?", MessageBoxButtons.YesNo) != DialogResult.Yes)
        {
          return true;
        }
      }
      return false;
    }


    /// <summary>
    /// Validates the currently selected item's editors.
    /// </summary>
    List<string> ValidateCurrentItem()
    {
      List<string> exceptions = new List<string>();

      // Collects the errors from all editors, not just the first one that fails.
      for (int i = 0; i < GetEditorsCount(); i++)
      {
        exceptions.AddRange(GetEditor(i).DoValidation());
      }

      return exceptions;
    }


    /// <summary>
    /// Checks whether the value in the GUI was changed.
    /// </summary>
    /// <returns><c>true</c> if it was changed; <c>false</c> othewise.</returns>
    bool HasCurrentValueChanged()
    {
      // Compares editor i against originalValues[i]. Both lists are built in the same rebuild, so
      // their counts match. A null current value with a null original counts as unchanged.
      for (int i = 0; i < GetEditorsCount(); i++)
      {
        object currentValueObject = GetEditor(i).ValueObject;
        object originalValueObject = originalValues[i];

        if (currentValueObject == null)
        {
          if (originalValueObject != null)
          {
            return true;
          }
        }
        else
        {
          if (currentValueObject is IEnumerable<byte>)
          {
            IEnumerable<byte> originalEnumerable = (IEnumerable<byte>)originalValueObject;
            IEnumerable<byte> currentEnumerable = (IEnumerable<byte>)currentValueObject;

            // Comparing counts first lets the loop below step both sequences together without
            // handling a length mismatch. For example, {1,2,3} against {1,2,4} has equal counts
            // and differs at the third byte.
            if (currentEnumerable.Count() != originalEnumerable.Count())
            {
              return true;
            }

            IEnumerator<byte> currentEnumerator = currentEnumerable.GetEnumerator();
            IEnumerator<byte> originalEnumerator = originalEnumerable.GetEnumerator();
            while (currentEnumerator.MoveNext() && originalEnumerator.MoveNext())
            {
              if (currentEnumerator.Current != originalEnumerator.Current)
              {
                return true;
              }
            }
          }
          else if (currentValueObject is IEnumerable<object>)
          {
            // SequenceEqual compares element by element using Equals.
            if (!((IEnumerable<object>)currentValueObject).SequenceEqual((IEnumerable<object>)originalValueObject))
            {
              return true;
            }
          }
          else if (!currentValueObject.Equals(originalValueObject))
          {
            return true;
          }
        }
      }

      return false;
    }

    #endregion

    #region Editors.

    void ClearEditors()
    {
      editorPanel.Controls.Clear();
    }


    void AddEditor(Editor editor)
    {
      editor.Dock = DockStyle.Top;
      editorPanel.Controls.Add (editor);
    }


    Editor GetEditor(int index)
    {
      // Reverses the index because editors are added back to front. For example, with 3 editors,
      // GetEditor(0) reads Controls[2], which holds editors[0].
      return (Editor)editorPanel.Controls[editorPanel.Controls.Count - 1 - index];
    }


    int GetEditorsCount()
    {
      return editorPanel.Controls.Count;
    }


    /// <summary>
    /// Tabulates the editors to go down the table columns and makes the labels on 
    /// the left all the same distance from the controls.
    /// </summary>
    /// <param name="editors">The editors.</param>
    void AdjustEditors(List<Editor> editors)
    {
      // Tab order follows the list order 0 to n-1. Only labels on the left are widened, to the
      // widest of them. For example, left label widths 40 and 65 plus a label on top that is 90
      // wide set the first two to 65 and leave the third alone.
      int maxLabelWidth = 0;
      int tabIndex = 0;
      foreach (Editor item in editors)
      {
        item.TabIndex = tabIndex++;

        if (item.IsLabelOnLeft && item.LabelWidth > maxLabelWidth)
        {
          maxLabelWidth = item.LabelWidth;
        }
      }
      foreach (Editor item in editors)
      {
        if (item.IsLabelOnLeft)
        {
          item.SetLabelWidth(maxLabelWidth);
        }
      }
    }


    void AutoSizeComboBox(ComboBox comboBox)
    {
      int maxItemWidth = 0;
      // Measures with this control's graphics but the combo's own font, and disposes the graphics
      // when done.
      using (Graphics graphics = CreateGraphics())
      {
        foreach (object item in comboBox.Items)
        {
          // Each text is measured with three extra 'M' widths added. The width is cut to an
          // integer, and with no items the width ends up 0.
          SizeF size = graphics.MeasureString(item.ToString() + "MMM", comboBox.Font);
          if (size.Width > maxItemWidth)
          {
            maxItemWidth = (int)size.Width;
          }
        }
      }
      comboBox.Width = maxItemWidth;
      // Mono does not size a tool strip host after its control, so the host is given the width too.
      foreach (ToolStripItem item in itemsToolStrip.Items)
      {
        // Finds the tool strip host that wraps this combo, which is the item that receives the
        // same width.
        if (item is ToolStripControlHost && ((ToolStripControlHost)item).Control == comboBox)
        {
          item.Width = maxItemWidth;
        }
      }
    }
    #endregion

    #region Component Designer generated code.

    private IContainer components = null;

    private Panel panel3;
    private SplitContainer splitContainer1;
    private Panel panel2;
    private DataGridView itemsDataGridView;
    private DataGridViewTextBoxColumn settingColumn;
    private DataGridViewTextBoxColumn valueColumn;
    private SplitContainer splitContainer2;
    /// <summary>
    /// Holds the current item's editors in reverse order, and GetEditor reads them back through the
    /// reversed index.
    /// </summary>
    private Panel editorPanel;
    private RichTextBox helpRichTextBox;
    private Panel panel4;
    private ToolStrip itemsToolStrip;
    private ToolStripComboBox profileTypesToolStripComboBox;
    private ToolStripComboBox profileNumbersToolStripComboBox;
    private ToolStripComboBox itemTypesToolStripComboBox;
    private ToolStripButton addToolStripButton;
    private ToolStripButton updateToolStripButton;
    private ToolStripButton removeToolStripButton;
    private ToolStripButton clearToolStripButton;


    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }


    /// <summary>
    /// The grid's two columns bind to each item's Type and DisplayString properties. Update and
    /// Remove start disabled until an item becomes current.
    /// </summary>
    private void InitializeComponent()
    {
      ComponentResourceManager resources = new ComponentResourceManager(typeof(RemoteUpdateEditor));
      this.panel3 = new Panel();
      this.splitContainer1 = new SplitContainer();
      this.panel2 = new Panel();
      this.itemsDataGridView = new DataGridView();
      this.settingColumn = new DataGridViewTextBoxColumn();
      this.valueColumn = new DataGridViewTextBoxColumn();
      this.splitContainer2 = new SplitContainer();
      this.editorPanel = new Panel();
      this.helpRichTextBox = new RichTextBox();
      this.panel4 = new Panel();
      this.itemsToolStrip = new ToolStrip();
      this.profileTypesToolStripComboBox = new ToolStripComboBox();
      this.profileNumbersToolStripComboBox = new ToolStripComboBox();
      this.itemTypesToolStripComboBox = new ToolStripComboBox();
      this.addToolStripButton = new ToolStripButton();
      this.updateToolStripButton = new ToolStripButton();
      this.removeToolStripButton = new ToolStripButton();
      this.clearToolStripButton = new ToolStripButton();
      this.panel3.SuspendLayout();
      this.splitContainer1.Panel1.SuspendLayout();
      this.splitContainer1.Panel2.SuspendLayout();
      this.splitContainer1.SuspendLayout();
      ((ISupportInitialize)(this.itemsDataGridView)).BeginInit();
      this.splitContainer2.Panel1.SuspendLayout();
      this.splitContainer2.Panel2.SuspendLayout();
      this.splitContainer2.SuspendLayout();
      this.itemsToolStrip.SuspendLayout();
      this.SuspendLayout();
      // 
      // panel3
      // 
      this.panel3.BorderStyle = BorderStyle.FixedSingle;
      this.panel3.Controls.Add(this.splitContainer1);
      this.panel3.Controls.Add(this.panel4);
      this.panel3.Controls.Add(this.itemsToolStrip);
      this.panel3.Dock = DockStyle.Fill;
      this.panel3.Location = new Point(0, 0);
      this.panel3.Name = "panel3";
      this.panel3.Size = new Size(856, 309);
      this.panel3.TabIndex = 26;
      // 
      // splitContainer1
      // 
      this.splitContainer1.Dock = DockStyle.Fill;
      this.splitContainer1.Location = new Point(0, 0);
      this.splitContainer1.Name = "splitContainer1";
      this.splitContainer1.Panel1.Controls.Add(this.panel2);
      this.splitContainer1.Panel1.Controls.Add(this.itemsDataGridView);
      this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
      this.splitContainer1.Size = new Size(854, 277);
      this.splitContainer1.SplitterDistance = 443;
      this.splitContainer1.SplitterWidth = 5;
      this.splitContainer1.TabIndex = 13;
      // 
      // panel2
      // 
      this.panel2.BorderStyle = BorderStyle.FixedSingle;
      this.panel2.Dock = DockStyle.Right;
      this.panel2.Location = new Point(442, 0);
      this.panel2.Name = "panel2";
      this.panel2.Size = new Size(1, 277);
      this.panel2.TabIndex = 4;
      // 
      // itemsDataGridView
      // 
      this.itemsDataGridView.AllowUserToAddRows = false;
      this.itemsDataGridView.AllowUserToDeleteRows = false;
      this.itemsDataGridView.AllowUserToResizeRows = false;
      this.itemsDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
      this.itemsDataGridView.BorderStyle = BorderStyle.None;
      this.itemsDataGridView.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
      this.itemsDataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.itemsDataGridView.Columns.AddRange(new DataGridViewColumn[] {
            this.settingColumn,
            this.valueColumn});
      this.itemsDataGridView.Dock = DockStyle.Fill;
      this.itemsDataGridView.GridColor = Color.Gainsboro;
      this.itemsDataGridView.Location = new Point(0, 0);
      this.itemsDataGridView.MultiSelect = false;
      this.itemsDataGridView.Name = "itemsDataGridView";
      this.itemsDataGridView.ReadOnly = true;
      this.itemsDataGridView.RowHeadersVisible = false;
      this.itemsDataGridView.RowTemplate.Height = 20;
      this.itemsDataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
      this.itemsDataGridView.Size = new Size(443, 277);
      this.itemsDataGridView.TabIndex = 3;
      this.itemsDataGridView.RowValidating += new DataGridViewCellCancelEventHandler(this.OnItemsDataGridViewRowValidating);
      this.itemsDataGridView.RowPrePaint += new DataGridViewRowPrePaintEventHandler(this.OnItemsDataGridViewRowPrePaint);
      // 
      // settingColumn
      // 
      this.settingColumn.DataPropertyName = "Type";
      this.settingColumn.FillWeight = 130F;
      this.settingColumn.HeaderText = "Item";
      this.settingColumn.Name = "settingColumn";
      this.settingColumn.ReadOnly = true;
      this.settingColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
      // 
      // valueColumn
      // 
      this.valueColumn.DataPropertyName = "DisplayString";
      this.valueColumn.HeaderText = "Value";
      this.valueColumn.Name = "valueColumn";
      this.valueColumn.ReadOnly = true;
      this.valueColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
      // 
      // splitContainer2
      // 
      this.splitContainer2.Dock = DockStyle.Fill;
      this.splitContainer2.Location = new Point(0, 0);
      this.splitContainer2.Name = "splitContainer2";
      this.splitContainer2.Orientation = Orientation.Horizontal;
      this.splitContainer2.Panel1.Controls.Add(this.editorPanel);
      this.splitContainer2.Panel2.Controls.Add(this.helpRichTextBox);
      this.splitContainer2.Size = new Size(406, 277);
      this.splitContainer2.SplitterDistance = 215;
      this.splitContainer2.SplitterWidth = 5;
      this.splitContainer2.TabIndex = 0;
      // 
      // editorPanel
      // 
      this.editorPanel.AutoScroll = true;
      this.editorPanel.Dock = DockStyle.Fill;
      this.editorPanel.Location = new Point(0, 0);
      this.editorPanel.Name = "editorPanel";
      this.editorPanel.Padding = new Padding(6);
      this.editorPanel.Size = new Size(406, 215);
      this.editorPanel.TabIndex = 0;
      // 
      // helpRichTextBox
      // 
      this.helpRichTextBox.BackColor = SystemColors.Info;
      this.helpRichTextBox.BorderStyle = BorderStyle.None;
      this.helpRichTextBox.Dock = DockStyle.Fill;
      this.helpRichTextBox.Location = new Point(0, 0);
      this.helpRichTextBox.Name = "helpRichTextBox";
      this.helpRichTextBox.ReadOnly = true;
      this.helpRichTextBox.Size = new Size(406, 57);
      this.helpRichTextBox.TabIndex = 7;
      this.helpRichTextBox.Text = "";
      // 
      // panel4
      // 
      this.panel4.BorderStyle = BorderStyle.FixedSingle;
      this.panel4.Dock = DockStyle.Bottom;
      this.panel4.Location = new Point(0, 277);
      this.panel4.Name = "panel4";
      this.panel4.Size = new Size(854, 1);
      this.panel4.TabIndex = 5;
      // 
      // itemsToolStrip
      // 
      this.itemsToolStrip.BackColor = SystemColors.Control;
      this.itemsToolStrip.Dock = DockStyle.Bottom;
      this.itemsToolStrip.GripStyle = ToolStripGripStyle.Hidden;
      this.itemsToolStrip.Items.AddRange(new ToolStripItem[] {
            this.profileTypesToolStripComboBox,
            this.profileNumbersToolStripComboBox,
            this.itemTypesToolStripComboBox,
            this.addToolStripButton,
            this.updateToolStripButton,
            this.removeToolStripButton,
            this.clearToolStripButton});
      this.itemsToolStrip.LayoutStyle = ToolStripLayoutStyle.Flow;
      this.itemsToolStrip.Location = new Point(0, 278);
      this.itemsToolStrip.Name = "itemsToolStrip";
      this.itemsToolStrip.Padding = new Padding(3, 3, 1, 3);
      this.itemsToolStrip.Size = new Size(854, 29);
      this.itemsToolStrip.TabIndex = 5;
      // 
      // profileTypesToolStripComboBox
      // 
      this.profileTypesToolStripComboBox.AutoSize = false;
      this.profileTypesToolStripComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
      this.profileTypesToolStripComboBox.FlatStyle = FlatStyle.Standard;
      this.profileTypesToolStripComboBox.Name = "profileTypesToolStripComboBox";
      this.profileTypesToolStripComboBox.Size = new Size(75, 23);
      // 
      // profileNumbersToolStripComboBox
      // 
      this.profileNumbersToolStripComboBox.AutoSize = false;
      this.profileNumbersToolStripComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
      this.profileNumbersToolStripComboBox.FlatStyle = FlatStyle.Standard;
      this.profileNumbersToolStripComboBox.Name = "profileNumbersToolStripComboBox";
      this.profileNumbersToolStripComboBox.Size = new Size(75, 23);
      // 
      // itemTypesToolStripComboBox
      // 
      this.itemTypesToolStripComboBox.AutoSize = false;
      this.itemTypesToolStripComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
      this.itemTypesToolStripComboBox.FlatStyle = FlatStyle.Standard;
      this.itemTypesToolStripComboBox.Name = "itemTypesToolStripComboBox";
      this.itemTypesToolStripComboBox.Size = new Size(75, 23);
      // 
      // addToolStripButton
      // 
      this.addToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Text;
      this.addToolStripButton.Image = ((Image)(resources.GetObject("addToolStripButton.Image")));
      this.addToolStripButton.ImageTransparentColor = Color.Magenta;
      this.addToolStripButton.Name = "addToolStripButton";
      this.addToolStripButton.Size = new Size(33, 19);
      this.addToolStripButton.Text = "Add";
      this.addToolStripButton.Click += new EventHandler(this.OnAddToolStripButtonClick);
      // 
      // updateToolStripButton
      // 
      this.updateToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Text;
      this.updateToolStripButton.Enabled = false;
      this.updateToolStripButton.Image = ((Image)(resources.GetObject("updateToolStripButton.Image")));
      this.updateToolStripButton.ImageTransparentColor = Color.Magenta;
      this.updateToolStripButton.Name = "updateToolStripButton";
      this.updateToolStripButton.Size = new Size(49, 19);
      this.updateToolStripButton.Text = "Update";
      this.updateToolStripButton.Click += new EventHandler(this.OnUpdateToolStripButtonClick);
      // 
      // removeToolStripButton
      // 
      this.removeToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Text;
      this.removeToolStripButton.Enabled = false;
      this.removeToolStripButton.Image = ((Image)(resources.GetObject("removeToolStripButton.Image")));
      this.removeToolStripButton.ImageTransparentColor = Color.Magenta;
      this.removeToolStripButton.Name = "removeToolStripButton";
      this.removeToolStripButton.Size = new Size(54, 19);
      this.removeToolStripButton.Text = "Remove";
      this.removeToolStripButton.Click += new EventHandler(this.OnRemoveToolStripButtonClick);
      // 
      // clearToolStripButton
      // 
      this.clearToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Text;
      this.clearToolStripButton.Image = ((Image)(resources.GetObject("clearToolStripButton.Image")));
      this.clearToolStripButton.ImageTransparentColor = Color.Magenta;
      this.clearToolStripButton.Name = "clearToolStripButton";
      this.clearToolStripButton.Size = new Size(38, 19);
      this.clearToolStripButton.Text = "Clear";
      this.clearToolStripButton.Click += new EventHandler(this.OnClearToolStripButtonClick);
      // 
      // RemoteUpdateEditor
      // 
      this.AutoScaleDimensions = new SizeF(7F, 15F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.Controls.Add(this.panel3);
      this.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      this.Name = "RemoteUpdateEditor";
      this.Size = new Size(856, 309);
      this.panel3.ResumeLayout(false);
      this.panel3.PerformLayout();
      this.splitContainer1.Panel1.ResumeLayout(false);
      this.splitContainer1.Panel2.ResumeLayout(false);
      this.splitContainer1.ResumeLayout(false);
      ((ISupportInitialize)(this.itemsDataGridView)).EndInit();
      this.splitContainer2.Panel1.ResumeLayout(false);
      this.splitContainer2.Panel2.ResumeLayout(false);
      this.splitContainer2.ResumeLayout(false);
      this.itemsToolStrip.ResumeLayout(false);
      this.itemsToolStrip.PerformLayout();
      this.ResumeLayout(false);
    }

    #endregion

  }
}
