// The app's one assembly holds the service modules (011, 013, 014, 017, 018, 020...), whose initializers the
// start runs for an assembly marked so.
[assembly: Intersoft.Crosslight.Forms.AutoInitializeServices]
