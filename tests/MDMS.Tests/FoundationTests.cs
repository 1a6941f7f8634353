/*
 * Checks two view-model building blocks: ASelectionVM's item handling and select-all commands
 * through a minimal subclass, and EnumVM's pairing of captions with enum values and its change
 * notification.
 */
using System.Collections.Generic;
using MDMS_GUI.ViewModel.Common.Selection;
using MDMS_GUI.ViewModel.Components.EnumSelection;
using Xunit;

namespace MDMS.Tests
{
    public class FoundationTests
    {
        private class Item : ASelectableItem
        {
        }

        private class Selection : ASelectionVM
        {
            /// <summary>
            /// Creates one Item per caption and hands all to AddItems at once; the test relies on
            /// AddItems skipping a caption already present.
            /// </summary>
            public void Fill(params string[] pCaptions)
            {
                var items = new List<ASelectableItem>();
                foreach (string caption in pCaptions) items.Add(new Item { Caption = caption });
                AddItems(items);
            }
        }

        /// <summary>
        /// Three values but only two captions are passed below, so the third must get a text of its
        /// own.
        /// </summary>
        private enum Answer
        {
            Yes,
            No,
            Maybe
        }

        [Fact]
        public void SelectionSelectsAndDeselectsAllAndSkipsDoubleCaptions()
        {
            var selection = new Selection();
            // Select-all cannot run while there are no items.
            Assert.False(selection.SelectAllCommand.CanExecute(null));
            selection.Fill("A", "B", "A");
            // The second "A" is skipped, leaving two items.
            Assert.Equal(2, selection.Items.Count);

            var changed = new List<ISelectable>();
            selection.IsSelectedChangedAnyItem += (pSender, pArgs) => changed.Add(pArgs.Item);
            selection.SelectAllCommand.Execute(null);
            Assert.All(selection.Items, pItem => Assert.True(pItem.IsSelected));
            // One event per item whose selection changed, so two.
            Assert.Equal(2, changed.Count);

            selection.DeselectAllCommand.Execute(null);
            Assert.All(selection.Items, pItem => Assert.False(pItem.IsSelected));
        }

        [Fact]
        public void EnumVMGivesTheIthCaptionToTheIthValueAndReportsOnlyChanges()
        {
            var vm = new EnumVM<Answer>("Title", new List<string> { "Ja", "Nein" }, "Tip");
            Assert.Equal(new[] { "Ja", "Nein" }, new[] { vm.Selectable[0].Text, vm.Selectable[1].Text });
            Assert.Equal(Answer.Maybe, vm.Selectable[2].Value);
            Assert.False(string.IsNullOrEmpty(vm.Selectable[2].Text));

            int raised = 0;
            vm.SelectedValueChanged += (pSender, pArgs) => raised++;
            vm.SelectValue(Answer.No);
            // Selecting the value already selected raises no event, so raised stays 1.
            vm.SelectValue(Answer.No);
            Assert.Equal(Answer.No, vm.GetEnum());
            Assert.Equal(1, raised);
        }
    }
}
