/*
 * Holds the car list and an IsEnabled flag for binding. Any property change on a car in the list
 * sets IsEnabled to true. Saving runs ResetCommand, which is supplied from outside the class.
 */
using System.Collections.ObjectModel;
using System.Windows.Input;

using Microsoft.Practices.Prism.Mvvm;
using Microsoft.Practices.Prism.Commands;
using Csla;
using System.Collections.Specialized;
using System.ComponentModel;

namespace WpfApplication1
{
    public class MainWindowViewModel : BindableBase
    {
        ObservableCollection<Car> _carCollection = new ObservableCollection<Car>();
        /// <summary>
        /// Starts false. Car edits turn it on, and the reset command turns it back off.
        /// </summary>
        bool _isEnabled = false;
        object _activeItem;
        ICommand _ResetCommand;
        ICommand _customize;

        public ICommand SaveCommand { get; private set; }
        public ICommand TestCommand { get; private set; }

        public ObservableCollection<Car> CarCollection
        {
            set { SetProperty(ref _carCollection, value); }
            get { return _carCollection; }
        }

        public bool IsEnabled
        {
            set { SetProperty(ref _isEnabled, value); }
            get { return _isEnabled; }
        }
        
        public object ActiveItem
        {
            set { SetProperty(ref _activeItem, value); }
            get { return _activeItem; }
        }
        public ICommand ResetCommand
        {
            set { SetProperty(ref _ResetCommand, value); }
            get { return _ResetCommand; }
        }
        public ICommand Customize
        {
            set { SetProperty(ref _customize, value); }
            get { return _customize; }
        }
        public MainWindowViewModel()
        {
            SaveCommand = new DelegateCommand(OnSave);
            // This handler is attached before init(), so the six seeded cars get hooked as they
            // are added. In the reverse order, none of them would be tracked.
            CarCollection.CollectionChanged += CarCollection_CollectionChanged;
            init();
        }

        void init()
        {
            // GetCar sets all the properties before Add subscribes to the car, so seeding leaves
            // IsEnabled false.
            CarCollection.Add(Car.GetCar("BMW", "2017", "Red", 25000,"EXCV       6"));            
            CarCollection.Add(Car.GetCar("Ford", "2016", "Blue", 30000, "LTYUI      892"));
            CarCollection.Add(Car.GetCar("Toyota", "2015", "Yellow", 3000, "BMWERE     7"));
            CarCollection.Add(Car.GetCar("Nissan", "2014", "White", 40000, "BMW RR     7878"));
            CarCollection.Add(Car.GetCar("Lexus", "2013", "Black", 45000, "ABCDE      2157"));
            CarCollection.Add(Car.GetCar("Lexus", "2007", "Black", 30000, "Ciort      658"));
        }

        void OnSave()
        {
            // ResetCommand must be assigned before a save is triggered, because this class never
            // sets it.
            ResetCommand.Execute(null);
        }


        /// <summary>
        /// Removed items are unhooked and added items are hooked, and a Replace does both. OldItems
        /// is null for an Add, and NewItems is null for a Remove, hence the checks.
        /// </summary>
        void CarCollection_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.OldItems != null)
            {
                foreach (INotifyPropertyChanged item in e.OldItems)
                {
                    item.PropertyChanged -= CollectionItemChanged;
                }
            }
            if (e.NewItems != null)
            {
                foreach (INotifyPropertyChanged item in e.NewItems)
                {
                    item.PropertyChanged += CollectionItemChanged;
                }
            }
        }

        /// <summary>
        /// This fires for any property of any tracked car, including IsSelected. Setting IsEnabled
        /// while it is already true raises no new notification.
        /// </summary>
        private void CollectionItemChanged(object sender, PropertyChangedEventArgs e)
        {
            IsEnabled = true;
        }
    }
}
