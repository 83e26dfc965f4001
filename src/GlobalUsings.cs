global using AppEnum = ELLATRO.SSQuickTuner.Common.AppEnum;
