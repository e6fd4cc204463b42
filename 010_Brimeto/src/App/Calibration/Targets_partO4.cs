namespace App.Calibration
{


}
