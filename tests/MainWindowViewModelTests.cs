/*
 * Checks MainWindowViewModel through xUnit facts: the six cars it starts with, that IsEnabled
 * turns on after editing a car still in CarCollection but not a removed one, and that SaveCommand
 * runs whatever ResetCommand holds. Each fact builds its own view model.
 */
using System.Linq;
using Microsoft.Practices.Prism.Commands;
using Xunit;

namespace WpfApplication1
{
    public class MainWindowViewModelTests
    {
        [Fact]
        public void ListsTheSeededCarsWithNothingToSave()
        {
            var viewModel = new MainWindowViewModel();

            // Cars are flattened to Brand|Year|Color|Price|Note, so order and the Note padding
            // must match exactly.
            Assert.Equal(new[]
            {
                "BMW|2017|Red|25000|EXCV       6",
                "Ford|2016|Blue|30000|LTYUI      892",
                "Toyota|2015|Yellow|3000|BMWERE     7",
                "Nissan|2014|White|40000|BMW RR     7878",
                "Lexus|2013|Black|45000|ABCDE      2157",
                "Lexus|2007|Black|30000|Ciort      658"
            }, viewModel.CarCollection.Select(c => string.Join("|", c.Brand, c.Year, c.Color, c.Price, c.Note)));
            Assert.DoesNotContain(viewModel.CarCollection, c => c.IsSelected);
            Assert.False(viewModel.IsEnabled);
        }

        [Fact]
        public void EditingACarInTheCollectionEnablesSave()
        {
            var viewModel = new MainWindowViewModel();
            // The first car is taken out before editing, so its later change must leave IsEnabled
            // false.
            var removed = viewModel.CarCollection[0];
            viewModel.CarCollection.Remove(removed);

            removed.Price = 1;
            Assert.False(viewModel.IsEnabled);

            // After the removal, index 0 is the Ford seeded second.
            viewModel.CarCollection[0].Note = "changed";
            Assert.True(viewModel.IsEnabled);
        }

        [Fact]
        public void SaveRunsTheResetCommandHandedIn()
        {
            var viewModel = new MainWindowViewModel();
            var reset = false;
            // The fact swaps in a command that only records that it ran.
            viewModel.ResetCommand = new DelegateCommand(() => reset = true);
            viewModel.CarCollection[0].Color = "Green";

            viewModel.SaveCommand.Execute(null);

            Assert.True(reset);
        }
    }
}
