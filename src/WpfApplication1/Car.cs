/*
 * A CSLA business object for one car: brand, year, colour, price, a selection flag and a free-text
 * note. Each property is backed by a statically registered PropertyInfo, so the base class stores
 * the value and raises change notifications. The GetCar factory builds a fully populated instance.
 */
using Csla;

namespace WpfApplication1
{
    public class Car : BusinessBase<Car>
    {
        /// <summary>
        /// The lambda ties the registration to the Brand property by name. The getter and setter
        /// both go through this field.
        /// </summary>
        public static readonly PropertyInfo<string> BrandProperty = RegisterProperty<string>(p => p.Brand);
        public string Brand
        {
            get { return GetProperty(BrandProperty); }
            set { SetProperty(BrandProperty, value); }
        }
        
        /// <summary>
        /// Year is kept as text, not as a number.
        /// </summary>
        public static readonly PropertyInfo<string> YearProperty = RegisterProperty<string>(p => p.Year);
        public string Year
        {
            get { return GetProperty(YearProperty); }
            set { SetProperty(YearProperty, value); }
        }

        public static readonly PropertyInfo<string> ColorProperty = RegisterProperty<string>(p => p.Color);
        public string Color
        {
            get { return GetProperty(ColorProperty); }
            set { SetProperty(ColorProperty, value); }
        }

        public static readonly PropertyInfo<int> PriceProperty = RegisterProperty<int>(p => p.Price);
        public int Price
        {
            get { return GetProperty(PriceProperty); }
            set { SetProperty(PriceProperty, value); }
        }

        /// <summary>
        /// The factory sets this to false. Edits to it also raise PropertyChanged, as every other
        /// field does.
        /// </summary>
        public static readonly PropertyInfo<bool> IsSelectedProperty = RegisterProperty<bool>(p => p.IsSelected);
        public bool IsSelected
        {
            get { return GetProperty(IsSelectedProperty); }
            set { SetProperty(IsSelectedProperty, value); }
        }

        public static readonly PropertyInfo<string> NoteProperty = RegisterProperty<string>(p => p.Note);
        public string Note
        {
            get { return GetProperty(NoteProperty); }
            set { SetProperty(NoteProperty, value); }
        }

        /// <summary>
        /// Every value passes through the property setters, so a new car takes the same SetProperty
        /// path as a later edit.
        /// </summary>
        public static Car GetCar(string brand, string year, string color, int price, string note)
        {
            return new Car
            {
                Brand = brand,
                Year = year,
                Color = color,
                IsSelected = false,
                Price = price,
                Note = note
            };
        }
    }

}
