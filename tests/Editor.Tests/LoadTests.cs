using System.Collections.Generic;
using System.Linq;
using Xunit;

public class LoadTests
{
    [Fact]
    public void FolderWrittenByTheRecordWritersLoadsWithNamesResolved()
    {
        MainForm form = Ui.Main();
        Ui.Load(form, SampleData.Build());
        List<PlayerRecord> players = Ui.Get<List<PlayerRecord>>(form, "Clubs3");
        Assert.Equal(new[] { "Alan Smith", "Bruno Rossi", "Zico" }, players.Select(p => p.FullName));
        Assert.Equal("Northtown", players[0].ClubName.TrimEnd('\0'));
        Assert.Equal(new[] { "Dario Dupont", "Emil Klein" }, Ui.Get<List<PlayerRecord>>(form, "ContractedPlayers").Select(p => p.FullName));
        Assert.Equal(3, Ui.Get<BrightIdeasSoftware.ObjectListView>(form, "FirstFastList").GetItemCount());
        form.Close();
    }
}
