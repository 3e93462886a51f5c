/*
 * Base window that adds itself to its owner's owned forms on load and removes itself on close. It
 * applies a flat system style and the current language's resources, and registers Apply so it runs
 * again on each language change.
 */
using System;
using System.Windows.Forms;

public class BaseForm : Form
{
    public BaseForm()
    {
        Application.DoEvents();
    }

    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);

        if ((Owner != null) && (!new System.Collections.ArrayList(Owner.OwnedForms).Contains(this)))
            Owner.AddOwnedForm(this);
        Style.DoFlat(this, FlatStyle.System);

        Apply(this, Languages.Manager.CurrentLanguage);
        Languages.Manager.AddHandler(new ChangedHandler(Apply));
    }

    protected override void OnClosed(EventArgs e)
    {
        base.OnClosed(e);
        // A new delegate over the same instance and method compares equal to the one added in
        // OnLoad, so this removal can match it.
        Languages.Manager.RemoveHandler(new ChangedHandler(Apply));

        if ((Owner != null) && (new System.Collections.ArrayList(Owner.OwnedForms).Contains(this)))
            Owner.RemoveOwnedForm(this);
    }

    public virtual void Apply(object sender, object e)
    {
        FormHelper.SetFormResources(this);
    }
}
