/// <summary>
/// Callback signature that reports which named property changed on a sender object.
/// </summary>
public delegate void SROptionsPropertyChanged(object sender, string propertyName);
