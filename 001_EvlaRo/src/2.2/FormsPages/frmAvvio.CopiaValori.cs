/*
 * Click handlers for the frmAvvio form that copy the selected axis's parameter registers, each
 * named by a string, between its offline and online values, or from one online register to
 * another. Every handler first checks the shared online flag and that axisSelected is set, and
 * does nothing otherwise. Within a handler, the registers are copied one by one in the order
 * written.
 */
using Microsoft.Web.WebView2.Core;
using ModBusGARDENIA;
using Newtonsoft.Json;
using RJCodeUI_M1.RJForms;
using EvlaRo._2._2.FormsPages.FormSettingsIO;
using EvlaRo._2._2.FormsPages.FormSettingsMovmentParameter;
using EvlaRo.FormsPages;
using WelroBex;
using static EvlaRo._2._2.FormsPages.FormSettingsIO.frmPopUpSceltaAssi;
using static ToolsGARDENIA.JsonHelper;

namespace EvlaRo._2._2.FormsPages;

public partial class frmAvvio : RJBaseForm, ISendReciveDataForm
{
    private void btnCopyMovmentStartOnlineToOnline_Click(object sender, EventArgs e)
    {
        // A click is silently ignored when there is no connection or no axis is chosen. The same
        // check guards every handler in this file.
        if (online && axisSelected!=null)
        {
            axisSelected.CopyOfflineToOnlineSYNC("Rstrtvel");
            axisSelected.CopyOfflineToOnlineSYNC("Rstrtvss");
            axisSelected.CopyOfflineToOnlineSYNC("Rstrtacc");
            axisSelected.CopyOfflineToOnlineSYNC("Rstrtdec");
        }
    }
    private void btnCopyMovmentOnlineToOffline_Click(object sender, EventArgs e)
    {
        if (online && axisSelected != null)
        {
            axisSelected.CopyOnlineToOfflineSYNC("Raccpro");
            axisSelected.CopyOnlineToOfflineSYNC("Rdecpro");
            axisSelected.CopyOnlineToOfflineSYNC("Rdeceme");
        }
    }

    private void btnCopyStartModeOfflineToOnline_Click(object sender, EventArgs e)
    {
        if (online && axisSelected != null)
        {
            axisSelected.CopyOnlineToOfflineSYNC("Rstrtmode");
        }
    }

    private void btnCopyStartModeOfflineToOnline_Click_1(object sender, EventArgs e)
    {
        if (online && axisSelected != null)
        {
            axisSelected.CopyOfflineToOnlineSYNC("Rstrtmode");
        }
    }

    private void btnCopyCurrentOnlineToOffline_Click(object sender, EventArgs e)
    {
        if (online && axisSelected != null)
        {
            axisSelected.CopyOnlineToOfflineSYNC("Rcurmode");
        }
    }

    private void btnCopyHomeOnlineToStart_Click(object sender, EventArgs e)
    {
        if (online && axisSelected != null)
        {
            // All three homing values are read before anything is written. A null reading
            // therefore aborts the copy with none of the start registers changed. For example, if
            // Rhacc reads null, Rstrthvh and Rstrthvl keep their previous values.
            decimal? data = axisSelected.ReadRegisterOnlineSYNC("Rhvh");
            decimal? dataVl = axisSelected.ReadRegisterOnlineSYNC("Rhvl");
            decimal? dataAcc = axisSelected.ReadRegisterOnlineSYNC("Rhacc");
            if (data == null || dataVl == null || dataAcc == null) return;
            // Each start register takes the value read from its homing counterpart: Rhvh goes to
            // Rstrthvh, Rhvl to Rstrthvl, and Rhacc to Rstrthacc.
            axisSelected.WriteRegisterOnlineSYNC("Rstrthvh", data.Value);
            axisSelected.WriteRegisterOnlineSYNC("Rstrthvl", dataVl.Value);
            axisSelected.WriteRegisterOnlineSYNC("Rstrthacc", dataAcc.Value);
        }
    }
    private void btnCopyHomeStartOnlineToOffline_Click(object sender, EventArgs e)
    {
        if (online && axisSelected != null)
        {
            // These are the same three start homing registers that btnCopyHomeOnlineToStart_Click
            // fills from the homing values. Here they are copied from online to offline.
            axisSelected.CopyOnlineToOfflineSYNC("Rstrthvh");
            axisSelected.CopyOnlineToOfflineSYNC("Rstrthvl");
            axisSelected.CopyOnlineToOfflineSYNC("Rstrthacc");
        }
    }
    private void btnCopyHomeStartOnlineToOnline_Click(object sender, EventArgs e)
    {
        if (online && axisSelected!=null)
        {
            axisSelected.CopyOfflineToOnlineSYNC("Rstrthvh");
            axisSelected.CopyOfflineToOnlineSYNC("Rstrthvl");
            axisSelected.CopyOfflineToOnlineSYNC("Rstrthacc");

        }
    }
    private void btnCopyHomeOnlineToOffline_Click(object sender, EventArgs e)
    {
        if (online && axisSelected != null)
        {
            axisSelected.CopyOnlineToOfflineSYNC("Rhmaxspc");
            axisSelected.CopyOnlineToOfflineSYNC("Rhofs");
            axisSelected.CopyOnlineToOfflineSYNC("Rhcurcoll");
            axisSelected.CopyOnlineToOfflineSYNC("Rhtimcoll");
            axisSelected.CopyOnlineToOfflineSYNC("Rhpos");
        }
    }

    private void btnCopyTipoAzzeramentoOnlineToOnlineStart_Click(object sender, EventArgs e)
    {
        if (online && axisSelected != null)
        {
            decimal? valore = axisSelected.ReadRegisterOnlineSYNC("Rhmode");
            // Only one register is involved, so a null reading just skips the single write.
            if (valore.HasValue)
                axisSelected.WriteRegisterOnlineSYNC("Rstrthmode", valore.Value);
        }
    }
    private void btnCopyTipoAzzeramentoOnlineStartToOffline_Click(object sender, EventArgs e)
    {
        if (online && axisSelected != null)
        {
            // Moves the start homing mode, which btnCopyTipoAzzeramentoOnlineToOnlineStart_Click
            // copies from Rhmode, into the offline values.
            axisSelected.CopyOnlineToOfflineSYNC("Rstrthmode");

        }
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        // components is disposed only on an explicit Dispose call, not from a finalizer, and it
        // may be null when the form has no designer components. base.Dispose runs in every case
        // afterwards to release the form itself.
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
}
