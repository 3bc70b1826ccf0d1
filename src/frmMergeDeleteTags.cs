/*
 * Shows the tags (or campaigns) of one field of one layout in three list boxes by tag type, and
 * lets the user merge, delete, rename or retype them. Each action builds a table of change rows,
 * sends it through `_wService.CAD_UpdateTagsForGroup`, reloads that field's choices from the
 * service into `_formChoices`, then refills the lists from that cache. Context-menu actions work
 * on `_currentTag` and `_currentTagType`, which only the right-click handlers set. Key presses and
 * mouse moves on the form raise `eMouseOrKeyActivity`.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;


namespace CreativeAttributesDiscovery
{
  public partial class frmMergeDeleteTags : Form
  {
    #region Members...
    
    private clsWebService	_wService;
    private int						_layoutID;
    /// <summary>
    /// Local cache of choices; `FillLists` reads it, and `RefreshFormChoicesForOneField` rewrites
    /// it after each change.
    /// </summary>
    private clsFormChoices _formChoices;
    private string        _fieldName;
    /// <summary>
    /// Set by the three MouseDown handlers and read by the context-menu handlers; `FillLists` does
    /// not clear it.
    /// </summary>
    private string        _currentTag;
    /// <summary>
    /// One of the `eTagType` values, matching the list that `_currentTag` came from.
    /// </summary>
    private int           _currentTagType;
    /// <summary>
    /// Upper-cased names from every choice `FillLists` read, across all three lists; `GetName`
    /// checks new names against it.
    /// </summary>
    private HashSet<string> _tagNames;

    #endregion
    
    #region Mouse/Key Activity Event...

    /// <summary>
    /// Takes no arguments, so subscribers learn only that activity happened, not what it was.
    /// </summary>
    public delegate void dMouseOrKeyActivity();

    /// <summary>
    /// Raised from the form's KeyDown and MouseMove handlers. Because `KeyPreview` is on, keys
    /// pressed in any child control reach the form first. MouseMove fires only over the form's own
    /// surface, not over the list boxes or buttons.
    /// </summary>
    public event dMouseOrKeyActivity eMouseOrKeyActivity;

    #endregion

    
    #region Constructor...
    
    public frmMergeDeleteTags(clsWebService wService, int layoutID, clsFormChoices formChoices, string fieldName )
    {
      // Must run before `FillLists`, which touches the list boxes this creates.
      InitializeComponent();

      _wService     = wService;
      _layoutID     = layoutID;
      _formChoices  = formChoices;
      _fieldName    = fieldName;

      // Only the exact string "Attribute" gives "Edit Tags"; any other field name gives "Edit
      // Campaigns".
      this.Text = fieldName == "Attribute" ? "Edit Tags" : "Edit Campaigns";

      FillLists( fieldName );
      // Nothing is selected yet, so both Merge and Delete start disabled.
      EnableButtons();
    }

    #endregion


    #region FillLists...
    
    /// <summary>
    /// Rebuilds all three lists and `_tagNames` from the local cache, not from the service, so
    /// callers must refresh the cache first. The lists are Sorted, so the order in which choices
    /// arrive does not matter. Clearing the items also drops any selection.
    /// </summary>
    private void FillLists( string fieldName )
    {
      lstMandatory.Items.Clear();
      lstOptional.Items.Clear();
      lstNew.Items.Clear();
      _tagNames = new HashSet<string>();

      foreach ( clsTargetValueType tt in _formChoices.GetTargetValueTypesForASourceControlValue( _layoutID, fieldName, new clsConditionalFields( "" ) ) )
      {
        // A choice whose type is none of the three is shown in no list but still goes into
        // `_tagNames`.
        switch ( tt.TagTypeID )
        {
          case (int)eTagType.Mandatory:
            lstMandatory.Items.Add( tt.TargetValue );
            break;
          case (int)eTagType.Optional:
            lstOptional.Items.Add( tt.TargetValue );
            break;
          case (int)eTagType.New:
            lstNew.Items.Add( tt.TargetValue );
            break;
        }
        // Names that differ only in case collapse to one entry here.
        _tagNames.Add( tt.TargetValue.ToUpper() );
      }
    }
    
    #endregion


    #region EnableButtons...
    
    /// <summary>
    /// Counts selections across all three lists together. For example, one Mandatory tag plus one
    /// New tag gives 2, which enables both buttons; a single selection enables only Delete.
    /// </summary>
    private void EnableButtons()
    {
      int numSelected = lstMandatory.SelectedItems.Count +
                        lstOptional.SelectedItems.Count +
                        lstNew.SelectedItems.Count;

      btnMerge.Enabled = numSelected > 1;
      btnDelete.Enabled = numSelected > 0;
    }

    #endregion


    #region GetSelectedItems...

    /// <summary>
    /// Order is Mandatory, then Optional, then New, each in its list's sorted order. The merge
    /// table and the confirmation text follow the same order.
    /// </summary>
    private List<String> GetSelectedItems()
    {
      List<String> selectedItems = new List<string>();

      foreach( object o in lstMandatory.SelectedItems )
      {
        selectedItems.Add( o as String );
      }
      foreach ( object o in lstOptional.SelectedItems )
      {
        selectedItems.Add( o as String );
      }
      foreach ( object o in lstNew.SelectedItems )
      {
        selectedItems.Add( o as String );
      }

      return selectedItems;
    }
    
    #endregion


    #region GetSelectedItemNamesConcatenated...

    /// <summary>
    /// `gotOne` carries over from one loop to the next, so ", " goes only between names even when
    /// they come from different lists. For example, "A" selected in Mandatory and "B" in New gives
    /// "A, B"; with no selection the result is "".
    /// </summary>
    private string GetSelectedItemNamesConcatenated()
    {
      string concatenatedNames = "";
      bool   gotOne = false;

      foreach ( object o in lstMandatory.SelectedItems )
      {
        if( gotOne )
        {
          concatenatedNames += ", ";
        }
        concatenatedNames += o as String;
        gotOne             = true;
      }
      foreach ( object o in lstOptional.SelectedItems )
      {
        if ( gotOne )
        {
          concatenatedNames += ", ";
        }
        concatenatedNames += o as String;
        gotOne             = true;
      }
      foreach ( object o in lstNew.SelectedItems )
      {
        if ( gotOne )
        {
          concatenatedNames += ", ";
        }
        concatenatedNames += o as String;
        gotOne             = true;
      }
      return concatenatedNames;
    }
    
    #endregion
    
    #region Event Handlers...

    #region lstMandatory_SelectedIndexChanged...
    
    private void lstMandatory_SelectedIndexChanged( object sender, EventArgs e )
    {
      EnableButtons();
    }

    #endregion

    #region lstOptional_SelectedIndexChanged...
    
    private void lstOptional_SelectedIndexChanged( object sender, EventArgs e )
    {
      EnableButtons();
    }

    #endregion

    #region lstNew_SelectedIndexChanged...
    
    private void lstNew_SelectedIndexChanged( object sender, EventArgs e )
    {
      EnableButtons();
    }

    #endregion

    #region btnMerge_Click...

    /// <summary>
    /// Flow: pick a target from the selected tags, confirm, send the merge table, refresh the
    /// cache, refill the lists. Any exception from these steps ends in an error box, and the lists
    /// are then not refilled.
    /// </summary>
    private void btnMerge_Click( object sender, EventArgs e )
    {
      try
      {
        List<String>  selectedTags = GetSelectedItems();
        string        originalNames = GetSelectedItemNamesConcatenated();
        string        mergeTarget = null;
        frmMergeSelect mergeDlg = new frmMergeSelect( selectedTags );

        // Cancelling the picker returns before anything is sent.
        if ( mergeDlg.ShowDialog() == DialogResult.OK )
        {
          mergeTarget = mergeDlg.SelectedTag;
        }
        else
        {
          return;
        }

        if( JR.Utils.GUI.Forms.FlexibleMessageBox.Show(
          this,
          $"Are you sure you want to merge tags \"{originalNames}\" into tag \"{mergeTarget}\"?",
          "Confirm Merge",
          MessageBoxButtons.OKCancel ) == DialogResult.OK )
        {
          DataTable dt = GetDataTableForMerge( selectedTags, mergeTarget );

          _wService.CAD_UpdateTagsForGroup( _layoutID, _fieldName, dt );
          RefreshFormChoicesForOneField( _layoutID, _fieldName );
          FillLists( _fieldName );
        }
      }
      catch ( Exception ex )
      {
        JR.Utils.GUI.Forms.FlexibleMessageBox.Show(
          this,
          $"Error merging tags: {ex.Message}" );
      }
    }

    #endregion

    #region CreateAttributeChangesTable...

    /// <summary>
    /// Builds the schema for every change table sent to `CAD_UpdateTagsForGroup`: one row per tag,
    /// with a remove flag, the name it becomes, and its old and new type. All the GetDataTableFor*
    /// helpers fill rows of this shape.
    /// </summary>
    private DataTable CreateAttributeChangesTable()
    {
      return new DataTable( "AttributeChanges" )
        {
          Columns =
            {
              new DataColumn( "tag", System.Type.GetType( "System.String" ) ),
              new DataColumn( "removeTag", System.Type.GetType( "System.Boolean" ) ),
              new DataColumn( "replacementTag", System.Type.GetType( "System.String" ) ),
              new DataColumn( "isMandatoryOrOptionalOrNew", System.Type.GetType( "System.Int32" ) ),
              new DataColumn( "newIsMandatoryOrOptionalOrNew", System.Type.GetType( "System.Int32" ) )
            }
        };
    }
   
    #endregion
    
    #region GetDataTableForMerge...
    
    /// <summary>
    /// Writes one row per selected tag except the target itself, each pointing at the target. For
    /// example, selecting A, B and C with target B gives rows A→B and C→B. The skip uses
    /// case-sensitive string equality. Both type columns are 0 here, as in delete and rename rows.
    /// </summary>
    private DataTable GetDataTableForMerge( List<string> selectedTags, string mergeTarget )
    {
      DataTable dt = CreateAttributeChangesTable();
    
      if( dt != null )
      {
        foreach ( string tag in selectedTags )
        {
          if( tag != mergeTarget )
          {
            DataRow dr = dt.NewRow();

            dr["tag"]                       = tag;
            dr["removeTag"]                 = false;
            dr["replacementTag"]            = mergeTarget;
            dr["isMandatoryOrOptionalOrNew"] = 0;
            dr["newIsMandatoryOrOptionalOrNew"] = 0;
            dt.Rows.Add( dr );
          }
        }
      }
      return dt;
    }
    
    #endregion

    #region btnDelete_Click...

    /// <summary>
    /// Same flow as merge without the picker: confirm, send delete rows for every selected tag,
    /// refresh the cache, refill the lists.
    /// </summary>
    private void btnDelete_Click( object sender, EventArgs e )
    {
      try
      {
        List<String>  selectedTags  = GetSelectedItems();
        string        tagNames      = GetSelectedItemNamesConcatenated();

        if ( JR.Utils.GUI.Forms.FlexibleMessageBox.Show(
          this,
          $"Are you sure you want to delete tag or tags \"{tagNames}\"?",
          "Confirm Deletion",
          MessageBoxButtons.OKCancel ) == DialogResult.OK )
        {
          DataTable dt = GetDataTableForDelete( selectedTags );

          _wService.CAD_UpdateTagsForGroup( _layoutID, _fieldName, dt );
          RefreshFormChoicesForOneField( _layoutID, _fieldName );
          FillLists( _fieldName );
        }
      }
      catch ( Exception ex )
      {
        JR.Utils.GUI.Forms.FlexibleMessageBox.Show(
          this,
          $"Error deleting tags: {ex.Message}" );
      }
    }

    #endregion
    
    #region GetDataTableForDelete...
    
    /// <summary>
    /// Writes one row per selected tag with `removeTag` true; `replacementTag` repeats the tag's
    /// own name and both types are 0.
    /// </summary>
    private DataTable GetDataTableForDelete( List<string> selectedTags )
    {
      DataTable dt = CreateAttributeChangesTable();

      if ( dt != null )
      {
        foreach ( string tag in selectedTags )
        {
          DataRow dr = dt.NewRow();

          dr["tag"] = tag;
          dr["removeTag"] = true;
          dr["replacementTag"] = tag;
          dr["isMandatoryOrOptionalOrNew"] = 0;
          dr["newIsMandatoryOrOptionalOrNew"] = 0;
          dt.Rows.Add( dr );
        }
      }
      return dt;
    }
    
    #endregion

    #region RefreshFormChoicesForOneField...
    
    /// <summary>
    /// Clears this field's cached choices first, then re-adds one choice per returned row. If the
    /// service returns null, no table or no rows, the field's cache stays empty and the lists
    /// refill empty. A cast failure on a row is caught here, leaving only the rows before it in the
    /// cache; callers then go on to `FillLists`.
    /// </summary>
    private void RefreshFormChoicesForOneField( int layoutID, string fieldName )
    {
      try
      {
        _formChoices.ClearChoicesForATargetControlForLayout( layoutID, fieldName );

        DataSet ds = _wService.CAD_GetFormChoicesForOneField( layoutID, fieldName );

        if ( ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0 )
        {
          foreach ( DataRow dr in ds.Tables[0].Rows )
          {
            // Direct casts throw if the column holds DBNull or another type.
            string possibleValue = (string)dr["possibleValue"];
            int    isMandatoryOrOptionalOrNew = (int)dr["isMandatoryOrOptionalOrNew"];

            _formChoices.AddOneChoiceForASourceControlValueForLayout( layoutID, "", fieldName, possibleValue, null, isMandatoryOrOptionalOrNew );
          }
        }
      }
      catch ( Exception ex )
      {
        JR.Utils.GUI.Forms.FlexibleMessageBox.Show(
          this,
          $"Error in RefreshFormChoicesForOneField: {ex.Message}",
          "Error",
          MessageBoxButtons.OK,
          MessageBoxIcon.Error );
      }
    }

    #endregion
    
    #region Tag Right Click Menu Event Handlers...
    
    #region lstMandatory_MouseDown...
    
    /// <summary>
    /// Reacts only to the right button. `IndexFromPoint` returns a negative value when the click is
    /// not over an item, and then no menu opens. Remembers the tag and its type, then hides "Move
    /// to Mandatory" because the tag is already Mandatory.
    /// </summary>
    private void lstMandatory_MouseDown( object sender, MouseEventArgs e )
    {
      if( e.Button == MouseButtons.Right )
      {
        int index = lstMandatory.IndexFromPoint( e.Location );

        if ( index < 0 )
        {
          return;
        }

        _currentTag       = lstMandatory.Items[index] as string;
        _currentTagType   = (int)eTagType.Mandatory;
        msTag.Show( lstMandatory, e.Location );
        miMandatory.Visible = false;
        miOptional.Visible  = true;
      }
    }

    #endregion

    #region lstOptional_MouseDown...
    

    /// <summary>
    /// Same as the Mandatory handler, but it hides "Move to Optional" instead.
    /// </summary>
    private void lstOptional_MouseDown( object sender, MouseEventArgs e )
    {
      if ( e.Button == MouseButtons.Right )
      {
        int index = lstOptional.IndexFromPoint( e.Location );

        if ( index < 0 )
        {
          return;
        }

        _currentTag       = lstOptional.Items[index] as string;
        _currentTagType   = (int)eTagType.Optional;
        msTag.Show( lstOptional, e.Location );
        miMandatory.Visible = true;
        miOptional.Visible  = false;
      }
    }
    
    #endregion

    #region  lstNew_MouseDown(...
    
    /// <summary>
    /// New tags can go to either type, so both move items stay visible.
    /// </summary>
    private void lstNew_MouseDown( object sender, MouseEventArgs e )
    {
      if ( e.Button == MouseButtons.Right )
      {
        int index = lstNew.IndexFromPoint( e.Location );

        if ( index < 0 )
        {
          return;
        }

        _currentTag               = lstNew.Items[index] as string;
        _currentTagType           = (int)eTagType.New;
        msTag.Show( lstNew, e.Location );
        miMandatory.Visible = true;
        miOptional.Visible  = true;
      }
    }
    
    #endregion
    
    #region miTagDelete_Click...
    
    /// <summary>
    /// The null check covers the case where no item has been right-clicked yet. It sends a one-row
    /// delete through the single-tag overload.
    /// </summary>
    private void miTagDelete_Click(object sender, EventArgs e)
    {
      try
      {
        if ( _currentTag != null &&
             JR.Utils.GUI.Forms.FlexibleMessageBox.Show(
               this,
          $"Are you sure you want to delete tag \"{_currentTag}\"?",
          "Confirm Deletion",
          MessageBoxButtons.OKCancel ) == DialogResult.OK )
        {
          DataTable dt = GetDataTableForDelete( _currentTag );

          _wService.CAD_UpdateTagsForGroup( _layoutID, _fieldName, dt );
          RefreshFormChoicesForOneField( _layoutID, _fieldName );
          FillLists( _fieldName );
        }
      }
      catch ( Exception ex )
      {
        JR.Utils.GUI.Forms.FlexibleMessageBox.Show(
          this,
          $"Error deleting tag: {ex.Message}" );
      }
    }
    
    /// <summary>
    /// Builds the same row as the list version of `GetDataTableForDelete`, for one tag.
    /// </summary>
    private DataTable GetDataTableForDelete( string tag )
    {
      DataTable dt = CreateAttributeChangesTable();

      if ( dt != null )
      {
        DataRow dr = dt.NewRow();

        dr["tag"] = tag;
        dr["removeTag"] = true;
        dr["replacementTag"] = tag;
        dr["isMandatoryOrOptionalOrNew"] = 0;
        dr["newIsMandatoryOrOptionalOrNew"] = 0;
        dt.Rows.Add( dr );
      }
      return dt;
    }

    #endregion

    #region miRename_Click...
    
    /// <summary>
    /// Does nothing unless `GetName` accepts a new name. The rename then goes through the same
    /// update, refresh and refill steps as the other actions.
    /// </summary>
    private void miRename_Click(object sender, EventArgs e)
    {
      try
      {
        if ( _currentTag != null )
        {
          string newName = null;

          if ( GetName( _currentTag, ref newName ) )
          {
            DataTable dt = GetDataTableForRename( _currentTag, newName );

            _wService.CAD_UpdateTagsForGroup( _layoutID, _fieldName, dt );
            RefreshFormChoicesForOneField( _layoutID, _fieldName );
            FillLists( _fieldName );
          }
        }
      }
      catch ( Exception ex )
      {
        JR.Utils.GUI.Forms.FlexibleMessageBox.Show(
          this,
          $"Error renaming tag: {ex.Message}" );
      }
    }
    
    /// <summary>
    /// Returns true only when `newName` holds an accepted, trimmed name. On a false return
    /// `newName` may hold the raw dialog text or null, so callers must check the result first.
    /// </summary>
    private bool GetName( string oldName, ref string newName )
    {
      bool    gotName = false;
      newName         = null;
      EnterTagName dlg = null;

      if ( oldName == null )
      {
        dlg = new EnterTagName();
      }
      else
      {
        dlg = new EnterTagName( oldName );
      }
      if ( dlg.ShowDialog() == DialogResult.OK )
      {
        newName = dlg._newName;
        // Blank input, or a name identical to the old one once trimmed, returns false without a
        // message, so rename is silently cancelled.
        if ( !String.IsNullOrWhiteSpace( newName ) &&
             oldName != newName.Trim() )
        {
          // _tagNames holds upper-cased names, so the new name is trimmed and upper-cased before
          // the lookup; " alpha " is rejected when "Alpha" already exists in any of the three
          // lists. The old name's own entry does not count, so its case can be changed.
          if( _tagNames.Contains( newName.Trim().ToUpper() ) &&
              !newName.Trim().Equals( oldName, StringComparison.OrdinalIgnoreCase ) )
          {
            JR.Utils.GUI.Forms.FlexibleMessageBox.Show(
              this,
              $"Name \"{newName}\" already exists!" );
          }
          else
          {
            // The trimmed value is what the caller sends as `replacementTag`.
            newName = newName.Trim();
            gotName = true;
          }
        }
      }
      return gotName;
    }

    /// <summary>
    /// A rename is written like a one-tag merge: `removeTag` is false and `replacementTag` is the
    /// new name.
    /// </summary>
    private DataTable GetDataTableForRename( string tag, string newName )
    {
      DataTable dt = CreateAttributeChangesTable();

      if ( dt != null )
      {
        DataRow dr = dt.NewRow();

        dr["tag"] = tag;
        dr["removeTag"] = false;
        dr["replacementTag"] = newName;
        dr["isMandatoryOrOptionalOrNew"] = 0;
        dr["newIsMandatoryOrOptionalOrNew"] = 0;
        dt.Rows.Add( dr );
      }
      return dt;
    }

    #endregion

    #region miMandatory_Click...
    
    /// <summary>
    /// Sends the type of the list the tag was right-clicked in as the old type, and Mandatory as
    /// the new type.
    /// </summary>
    private void miMandatory_Click(object sender, EventArgs e)
    {
      try
      {
        if ( _currentTag != null &&
             JR.Utils.GUI.Forms.FlexibleMessageBox.Show(
               this,
          $"Are you sure you want to make tag \"{_currentTag}\" Mandatory?",
          "Confirm Change of Type",
          MessageBoxButtons.OKCancel ) == DialogResult.OK )
        {
          DataTable dt = GetDataTableForTypeChange( _currentTag, _currentTagType, (int)eTagType.Mandatory );

          _wService.CAD_UpdateTagsForGroup( _layoutID, _fieldName, dt );
          RefreshFormChoicesForOneField( _layoutID, _fieldName );
          FillLists( _fieldName );
        }
      }
      catch ( Exception ex )
      {
        JR.Utils.GUI.Forms.FlexibleMessageBox.Show(
          this,
          $"Error making tag mandatory: {ex.Message}" );
      }
    }

    /// <summary>
    /// Keeps the tag's name (`replacementTag` equals `tag`), and only the two type columns carry
    /// real values. For example, moving an Optional tag gives old = `(int)eTagType.Optional` and
    /// new = `(int)eTagType.Mandatory`. The other builders write 0 in both type columns.
    /// </summary>
    private DataTable GetDataTableForTypeChange( string tag, int oldType, int newType )
    {
      DataTable dt = CreateAttributeChangesTable();

      if ( dt != null )
      {
        DataRow dr = dt.NewRow();

        dr["tag"]               = tag;
        dr["removeTag"]         = false;
        dr["replacementTag"]    = tag;
        dr["isMandatoryOrOptionalOrNew"]    = oldType;
        dr["newIsMandatoryOrOptionalOrNew"] = newType;
        dt.Rows.Add( dr );
      }
      return dt;
    }
    
    #endregion
    
    #region miOptional_Click...

    /// <summary>
    /// Mirrors `miMandatory_Click` with Optional as the new type.
    /// </summary>
    private void miOptional_Click( object sender, EventArgs e)
    {
      try
      {
        if ( _currentTag != null &&
             JR.Utils.GUI.Forms.FlexibleMessageBox.Show(
               this,
          $"Are you sure you want to make tag \"{_currentTag}\" Optional?",
          "Confirm Change of Type",
          MessageBoxButtons.OKCancel ) == DialogResult.OK )
        {
          DataTable dt = GetDataTableForTypeChange( _currentTag, _currentTagType, (int)eTagType.Optional );

          _wService.CAD_UpdateTagsForGroup( _layoutID, _fieldName, dt );
          RefreshFormChoicesForOneField( _layoutID, _fieldName );
          FillLists( _fieldName );
        }
      }
      catch ( Exception ex )
      {
        JR.Utils.GUI.Forms.FlexibleMessageBox.Show(
          this,
          $"Error making tag optional: {ex.Message}" );
      }
    }
    
    #endregion
    
    #endregion

    #region frmMergeDeleteTags_KeyDown...
    
    private void frmMergeDeleteTags_KeyDown( object sender, KeyEventArgs e )
    {
      FireMouseOrKeyActivityEvent();
    }

    #endregion

    #region frmMergeDeleteTags_MouseMove...
    
    private void frmMergeDeleteTags_MouseMove( object sender, MouseEventArgs e )
    {
      FireMouseOrKeyActivityEvent();
    }

    #endregion

    #endregion

    #region FireMouseOrKeyActivityEvent...
    
    /// <summary>
    /// The null check skips the call when nothing has subscribed.
    /// </summary>
    private void FireMouseOrKeyActivityEvent()
    {
      if ( eMouseOrKeyActivity != null )
      {
        eMouseOrKeyActivity();
      }
    }
    
    #endregion
  }
}
