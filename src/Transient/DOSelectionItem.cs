/*
 * Represents one selectable entry with an integer value, a main text, three further text fields
 * and a selected flag. Every property uses the same setter pattern: an unchanged value returns
 * early, otherwise the field is stored and a change notification is raised with arguments built
 * once in a static field.
 */
namespace Mellelix.DataObjects.Transient
{
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using Mellelix.CommonUtilities;
    using Mellelix.DataObjects.Helpers;

    [DataContract]
    public class DOSelectionItem : DOBase
    {
        /// <summary>
        /// Starts at 0, so assigning 0 to a new item raises no notification.
        /// </summary>
        private int _value;
        public static readonly PropertyChangedEventArgs _valueEventArgs = InfObservableHelper.CreateArgs<DOSelectionItem>(x => x.Value);
        
		[DataMember]
        public virtual int Value
	    {
	        get
	        {
	            return _value;
	        }

	        set
	        {
	            if (_value == value)
	            {
	                return;
	            }

	            _value = value;
	            NotifyPropertyChanged(_valueEventArgs);
	        }
	    }
        
        /// <summary>
        /// Starts empty rather than null, unlike Text2 to Text4, so a new item reports an empty
        /// Text. Assigning null afterwards counts as a change and notifies.
        /// </summary>
        private string _text = string.Empty;
        public static readonly PropertyChangedEventArgs _textEventArgs = InfObservableHelper.CreateArgs<DOSelectionItem>(x => x.Text);
        
		[DataMember]
        public virtual string Text
	    {
	        get
	        {
	            return _text;
	        }

	        set
	        {
	            if (_text == value)
	            {
	                return;
	            }

	            _text = value;
	            NotifyPropertyChanged(_textEventArgs);
	        }
	    }
        
        private bool _isSelected;
        /// <summary>
        /// Named after "selected" rather than the property, but it is the argument passed when
        /// IsSelected changes. Setting true on a new item notifies, while setting false does not,
        /// since the field starts false.
        /// </summary>
        public static readonly PropertyChangedEventArgs _selectedEventArgs = InfObservableHelper.CreateArgs<DOSelectionItem>(x => x.IsSelected);
        
		[DataMember]
        public virtual bool IsSelected
	    {
	        get
	        {
	            return _isSelected;
	        }

	        set
	        {
	            if (_isSelected == value)
	            {
	                return;
	            }

	            _isSelected = value;
	            NotifyPropertyChanged(_selectedEventArgs);
	        }
	    }
        
        /// <summary>
        /// Starts null, so assigning an empty string is a change and raises a notification, while
        /// assigning null is not.
        /// </summary>
        private string _text2;
        public static readonly PropertyChangedEventArgs _text2EventArgs = InfObservableHelper.CreateArgs<DOSelectionItem>(x => x.Text2);
        
		[DataMember]
        public virtual string Text2
	    {
	        get
	        {
	            return _text2;
	        }

	        set
	        {
	            if (_text2 == value)
	            {
	                return;
	            }

	            _text2 = value;
	            NotifyPropertyChanged(_text2EventArgs);
	        }
	    }
        
        private string _text3;
        public static readonly PropertyChangedEventArgs _text3EventArgs = InfObservableHelper.CreateArgs<DOSelectionItem>(x => x.Text3);
        
		[DataMember]
        public virtual string Text3
	    {
	        get
	        {
	            return _text3;
	        }

	        set
	        {
	            // String == compares content, so an equal text held in another instance does not
	            // notify.
	            if (_text3 == value)
	            {
	                return;
	            }

	            _text3 = value;
	            NotifyPropertyChanged(_text3EventArgs);
	        }
	    }
        
        private string _text4;
        public static readonly PropertyChangedEventArgs _text4EventArgs = InfObservableHelper.CreateArgs<DOSelectionItem>(x => x.Text4);
        
		[DataMember]
        public virtual string Text4
	    {
	        get
	        {
	            return _text4;
	        }

	        set
	        {
	            if (_text4 == value)
	            {
	                return;
	            }

	            _text4 = value;
	            NotifyPropertyChanged(_text4EventArgs);
	        }
	    }
    }
}
